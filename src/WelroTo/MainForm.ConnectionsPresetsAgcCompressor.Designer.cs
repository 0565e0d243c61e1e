using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelroTo
{
    partial class MainForm
    {
        private void InitializeConnectionsPresetsAgcCompressorPages()
        {
            configureConnectionsGroupBox.Controls.Add(modemSetupGroupBox);
            configureConnectionsGroupBox.Controls.Add(ipSetupButton);
            configureConnectionsGroupBox.Location = new System.Drawing.Point(98, 145);
            configureConnectionsGroupBox.Name = "configureConnectionsGroupBox";
            configureConnectionsGroupBox.Size = new System.Drawing.Size(418, 98);
            configureConnectionsGroupBox.TabIndex = 0;
            configureConnectionsGroupBox.TabStop = false;
            // 
            // internetSetupLabel
            // 
            internetSetupLabel.AutoSize = true;
            internetSetupLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            internetSetupLabel.Location = new System.Drawing.Point(118, 10);
            internetSetupLabel.Name = "internetSetupLabel";
            internetSetupLabel.Size = new System.Drawing.Size(181, 13);
            internetSetupLabel.TabIndex = 0;
            internetSetupLabel.Text = "Configure VELTAFEN-3 Connections";
            // 
            // modemSetupButton
            // 
            modemSetupButton.Enabled = false;
            modemSetupButton.Location = new System.Drawing.Point(280, 64);
            modemSetupButton.Name = "modemSetupButton";
            modemSetupButton.Size = new System.Drawing.Size(128, 23);
            modemSetupButton.TabIndex = 0;
            modemSetupButton.TabStop = false;
            modemSetupButton.Text = "Veltafen Modem Setup";
            modemSetupButton.UseVisualStyleBackColor = true;
            modemSetupButton.Click += new System.EventHandler(modemSetupButton_Click);
            // 
            // modemSetupGroupBox
            // 
            modemSetupGroupBox.Controls.Add(modemSetupHelpLabel);
            modemSetupGroupBox.Location = new System.Drawing.Point(10, 25);
            modemSetupGroupBox.Name = "modemSetupGroupBox";
            modemSetupGroupBox.Size = new System.Drawing.Size(260, 62);
            modemSetupGroupBox.TabIndex = 0;
            modemSetupGroupBox.TabStop = false;
            // 
            // modemSetupHelpLabel
            // 
            modemSetupHelpLabel.AutoSize = true;
            modemSetupHelpLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            modemSetupHelpLabel.Location = new System.Drawing.Point(6, 15);
            modemSetupHelpLabel.Name = "modemSetupHelpLabel";
            modemSetupHelpLabel.Size = new System.Drawing.Size(247, 39);
            modemSetupHelpLabel.TabIndex = 0;
            modemSetupHelpLabel.Text = "Log-in via USB to configure:\r\n  1. The modem attached to the VELTAFEN-3 processor.\r\n  2." +
                " The VELTAFEN-3 TCP/IP connection settings.";
            // 
            // ipSetupButton
            // 
            ipSetupButton.Enabled = false;
            ipSetupButton.Location = new System.Drawing.Point(280, 31);
            ipSetupButton.Name = "ipSetupButton";
            ipSetupButton.Size = new System.Drawing.Size(128, 23);
            ipSetupButton.TabIndex = 0;
            ipSetupButton.TabStop = false;
            ipSetupButton.Text = "Veltafen TCP/IP Setup";
            ipSetupButton.UseVisualStyleBackColor = true;
            ipSetupButton.Click += new System.EventHandler(ipSetupButton_Click);
            // 
            // modemConnectPanel
            // 
            modemConnectPanel.Controls.Add(modemConnectGroupBox);
            modemConnectPanel.Controls.Add(configurePCModemGroupBox);
            modemConnectPanel.Location = new System.Drawing.Point(162, 30);
            modemConnectPanel.Name = "modemConnectPanel";
            modemConnectPanel.Size = new System.Drawing.Size(420, 100);
            modemConnectPanel.TabIndex = 0;
            modemConnectPanel.TabStop = false;
            modemConnectPanel.Visible = false;
            // 
            // modemConnectGroupBox
            // 
            modemConnectGroupBox.Controls.Add(modemPhoneLabel);
            modemConnectGroupBox.Controls.Add(modemPhoneTextBox);
            modemConnectGroupBox.Controls.Add(modemComPortComboBox);
            modemConnectGroupBox.Controls.Add(scanModemPortsButton);
            modemConnectGroupBox.Controls.Add(modemComPortLabel);
            modemConnectGroupBox.Location = new System.Drawing.Point(10, 10);
            modemConnectGroupBox.Name = "modemConnectGroupBox";
            modemConnectGroupBox.Size = new System.Drawing.Size(250, 80);
            modemConnectGroupBox.TabIndex = 0;
            modemConnectGroupBox.TabStop = false;
            // 
            // modemPhoneLabel
            // 
            modemPhoneLabel.AutoSize = true;
            modemPhoneLabel.Location = new System.Drawing.Point(8, 53);
            modemPhoneLabel.Name = "modemPhoneLabel";
            modemPhoneLabel.Size = new System.Drawing.Size(90, 13);
            modemPhoneLabel.TabIndex = 0;
            modemPhoneLabel.Text = "Phone Number";
            // 
            // modemPhoneTextBox
            // 
            modemPhoneTextBox.Location = new System.Drawing.Point(106, 50);
            modemPhoneTextBox.Name = "modemPhoneTextBox";
            modemPhoneTextBox.Size = new System.Drawing.Size(134, 20);
            modemPhoneTextBox.TabIndex = 0;
            modemPhoneTextBox.TabStop = false;
            // 
            // modemComPortComboBox
            // 
            modemComPortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            modemComPortComboBox.FormattingEnabled = true;
            modemComPortComboBox.Location = new System.Drawing.Point(154, 18);
            modemComPortComboBox.Margin = new System.Windows.Forms.Padding(0);
            modemComPortComboBox.MaxDropDownItems = 10;
            modemComPortComboBox.Name = "modemComPortComboBox";
            modemComPortComboBox.Size = new System.Drawing.Size(86, 21);
            modemComPortComboBox.TabIndex = 0;
            modemComPortComboBox.TabStop = false;
            modemComPortComboBox.SelectedIndexChanged += new System.EventHandler(modemComPortComboBox_SelectedIndexChanged);
            // 
            // scanModemPortsButton
            // 
            scanModemPortsButton.ForeColor = System.Drawing.SystemColors.ControlText;
            scanModemPortsButton.Location = new System.Drawing.Point(10, 15);
            scanModemPortsButton.Name = "scanModemPortsButton";
            scanModemPortsButton.Size = new System.Drawing.Size(78, 23);
            scanModemPortsButton.TabIndex = 0;
            scanModemPortsButton.TabStop = false;
            scanModemPortsButton.Text = "Scan Ports";
            scanModemPortsButton.UseVisualStyleBackColor = true;
            scanModemPortsButton.Click += new System.EventHandler(scanModemPortsButton_Click);
            // 
            // modemComPortLabel
            // 
            modemComPortLabel.AutoSize = true;
            modemComPortLabel.Location = new System.Drawing.Point(92, 21);
            modemComPortLabel.Name = "modemComPortLabel";
            modemComPortLabel.Size = new System.Drawing.Size(58, 13);
            modemComPortLabel.TabIndex = 0;
            modemComPortLabel.Text = "Com Port";
            // 
            // configurePCModemGroupBox
            // 
            configurePCModemGroupBox.Controls.Add(modemTimeoutComboBox);
            configurePCModemGroupBox.Controls.Add(modemTimeoutLabel);
            configurePCModemGroupBox.Controls.Add(configurePCModemButton);
            configurePCModemGroupBox.Location = new System.Drawing.Point(270, 10);
            configurePCModemGroupBox.Name = "configurePCModemGroupBox";
            configurePCModemGroupBox.Size = new System.Drawing.Size(140, 80);
            configurePCModemGroupBox.TabIndex = 0;
            configurePCModemGroupBox.TabStop = false;
            // 
            // modemTimeoutComboBox
            // 
            modemTimeoutComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            modemTimeoutComboBox.FormattingEnabled = true;
            modemTimeoutComboBox.Location = new System.Drawing.Point(60, 49);
            modemTimeoutComboBox.Margin = new System.Windows.Forms.Padding(0);
            modemTimeoutComboBox.MaxDropDownItems = 10;
            modemTimeoutComboBox.Name = "modemTimeoutComboBox";
            modemTimeoutComboBox.Size = new System.Drawing.Size(72, 21);
            modemTimeoutComboBox.TabIndex = 0;
            modemTimeoutComboBox.TabStop = false;
            modemTimeoutComboBox.SelectedIndexChanged += new System.EventHandler(modemTimeoutComboBox_SelectedIndexChanged);
            // 
            // modemTimeoutLabel
            // 
            modemTimeoutLabel.AutoSize = true;
            modemTimeoutLabel.Location = new System.Drawing.Point(6, 52);
            modemTimeoutLabel.Name = "modemTimeoutLabel";
            modemTimeoutLabel.Size = new System.Drawing.Size(52, 13);
            modemTimeoutLabel.TabIndex = 0;
            modemTimeoutLabel.Text = "Timeout";
            // 
            // configurePCModemButton
            // 
            configurePCModemButton.Location = new System.Drawing.Point(8, 14);
            configurePCModemButton.Name = "configurePCModemButton";
            configurePCModemButton.Size = new System.Drawing.Size(124, 23);
            configurePCModemButton.TabIndex = 0;
            configurePCModemButton.TabStop = false;
            configurePCModemButton.Text = "PC Modem Setup";
            configurePCModemButton.UseVisualStyleBackColor = true;
            configurePCModemButton.Click += new System.EventHandler(configurePCModemButton_Click);
            // 
            // ipConnectPanel
            // 
            ipConnectPanel.Controls.Add(ipDefaultsGroupBox);
            ipConnectPanel.Controls.Add(portAddressLabel);
            ipConnectPanel.Controls.Add(colonLabel3);
            ipConnectPanel.Controls.Add(ipAddressLabel);
            ipConnectPanel.Controls.Add(portAddressTextBox);
            ipConnectPanel.Controls.Add(ipAddressTextBox);
            ipConnectPanel.Controls.Add(colonLabel4);
            ipConnectPanel.Location = new System.Drawing.Point(162, 30);
            ipConnectPanel.Name = "ipConnectPanel";
            ipConnectPanel.Size = new System.Drawing.Size(420, 100);
            ipConnectPanel.TabIndex = 0;
            ipConnectPanel.TabStop = false;
            ipConnectPanel.Visible = false;
            // 
            // ipDefaultsGroupBox
            // 
            ipDefaultsGroupBox.Controls.Add(ipTimeoutComboBox);
            ipDefaultsGroupBox.Controls.Add(ipTimeoutLabel);
            ipDefaultsGroupBox.Location = new System.Drawing.Point(265, 28);
            ipDefaultsGroupBox.Name = "ipDefaultsGroupBox";
            ipDefaultsGroupBox.Size = new System.Drawing.Size(145, 43);
            ipDefaultsGroupBox.TabIndex = 0;
            ipDefaultsGroupBox.TabStop = false;
            // 
            // ipTimeoutComboBox
            // 
            ipTimeoutComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ipTimeoutComboBox.FormattingEnabled = true;
            ipTimeoutComboBox.Location = new System.Drawing.Point(66, 14);
            ipTimeoutComboBox.Margin = new System.Windows.Forms.Padding(0);
            ipTimeoutComboBox.MaxDropDownItems = 10;
            ipTimeoutComboBox.Name = "ipTimeoutComboBox";
            ipTimeoutComboBox.Size = new System.Drawing.Size(68, 21);
            ipTimeoutComboBox.TabIndex = 0;
            ipTimeoutComboBox.TabStop = false;
            ipTimeoutComboBox.SelectedIndexChanged += new System.EventHandler(ipTimeoutComboBox_SelectedIndexChanged);
            // 
            // ipTimeoutLabel
            // 
            ipTimeoutLabel.AutoSize = true;
            ipTimeoutLabel.Location = new System.Drawing.Point(6, 17);
            ipTimeoutLabel.Name = "ipTimeoutLabel";
            ipTimeoutLabel.Size = new System.Drawing.Size(56, 13);
            ipTimeoutLabel.TabIndex = 0;
            ipTimeoutLabel.Text = "Timeout:";
            // 
            // portAddressLabel
            // 
            portAddressLabel.AutoSize = true;
            portAddressLabel.Location = new System.Drawing.Point(10, 64);
            portAddressLabel.Name = "portAddressLabel";
            portAddressLabel.Size = new System.Drawing.Size(77, 13);
            portAddressLabel.TabIndex = 0;
            portAddressLabel.Text = "Port Number";
            // 
            // colonLabel3
            // 
            colonLabel3.AutoSize = true;
            colonLabel3.Location = new System.Drawing.Point(90, 24);
            colonLabel3.Name = "colonLabel3";
            colonLabel3.Size = new System.Drawing.Size(11, 13);
            colonLabel3.TabIndex = 0;
            colonLabel3.Text = ":";
            // 
            // ipAddressLabel
            // 
            ipAddressLabel.AutoSize = true;
            ipAddressLabel.Location = new System.Drawing.Point(10, 24);
            ipAddressLabel.Name = "ipAddressLabel";
            ipAddressLabel.Size = new System.Drawing.Size(68, 13);
            ipAddressLabel.TabIndex = 0;
            ipAddressLabel.Text = "IP Address";
            // 
            // portAddressTextBox
            // 
            portAddressTextBox.Enabled = false;
            portAddressTextBox.Location = new System.Drawing.Point(110, 61);
            portAddressTextBox.Name = "portAddressTextBox";
            portAddressTextBox.ReadOnly = true;
            portAddressTextBox.Size = new System.Drawing.Size(140, 20);
            portAddressTextBox.TabIndex = 0;
            portAddressTextBox.TabStop = false;
            portAddressTextBox.Text = "61234";
            // 
            // ipAddressTextBox
            // 
            ipAddressTextBox.Location = new System.Drawing.Point(110, 20);
            ipAddressTextBox.Name = "ipAddressTextBox";
            ipAddressTextBox.Size = new System.Drawing.Size(140, 20);
            ipAddressTextBox.TabIndex = 0;
            ipAddressTextBox.TabStop = false;
            ipAddressTextBox.Text = "Not Set";
            // 
            // colonLabel4
            // 
            colonLabel4.AutoSize = true;
            colonLabel4.Location = new System.Drawing.Point(90, 64);
            colonLabel4.Name = "colonLabel4";
            colonLabel4.Size = new System.Drawing.Size(11, 13);
            colonLabel4.TabIndex = 2;
            colonLabel4.Text = ":";
            // 
            // comsConnectPanel
            // 
            comsConnectPanel.Controls.Add(comportComboBox);
            comsConnectPanel.Controls.Add(comportLabel);
            comsConnectPanel.Controls.Add(selectUsbButton);
            comsConnectPanel.Controls.Add(rescanPortsButton);
            comsConnectPanel.Controls.Add(portDefaultsGroupBox);
            comsConnectPanel.Location = new System.Drawing.Point(162, 30);
            comsConnectPanel.Name = "comsConnectPanel";
            comsConnectPanel.Size = new System.Drawing.Size(420, 100);
            comsConnectPanel.TabIndex = 0;
            comsConnectPanel.TabStop = false;
            // 
            // comportComboBox
            // 
            comportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comportComboBox.FormattingEnabled = true;
            comportComboBox.Location = new System.Drawing.Point(82, 60);
            comportComboBox.Margin = new System.Windows.Forms.Padding(0);
            comportComboBox.MaxDropDownItems = 10;
            comportComboBox.Name = "comportComboBox";
            comportComboBox.Size = new System.Drawing.Size(102, 21);
            comportComboBox.TabIndex = 0;
            comportComboBox.TabStop = false;
            comportComboBox.SelectedIndexChanged += new System.EventHandler(comportComboBox_SelectedIndexChanged);
            // 
            // comportLabel
            // 
            comportLabel.AutoSize = true;
            comportLabel.Location = new System.Drawing.Point(12, 64);
            comportLabel.Name = "comportLabel";
            comportLabel.Size = new System.Drawing.Size(66, 13);
            comportLabel.TabIndex = 0;
            comportLabel.Text = "Com Port :";
            // 
            // selectUsbButton
            // 
            selectUsbButton.ForeColor = System.Drawing.SystemColors.ControlText;
            selectUsbButton.Location = new System.Drawing.Point(105, 20);
            selectUsbButton.Name = "selectUsbButton";
            selectUsbButton.Size = new System.Drawing.Size(85, 23);
            selectUsbButton.TabIndex = 0;
            selectUsbButton.TabStop = false;
            selectUsbButton.Text = "Select USB";
            selectUsbButton.UseVisualStyleBackColor = true;
            selectUsbButton.Click += new System.EventHandler(selectUsbButton_Click);
            // 
            // rescanPortsButton
            // 
            rescanPortsButton.ForeColor = System.Drawing.SystemColors.ControlText;
            rescanPortsButton.Location = new System.Drawing.Point(10, 20);
            rescanPortsButton.Name = "rescanPortsButton";
            rescanPortsButton.Size = new System.Drawing.Size(85, 23);
            rescanPortsButton.TabIndex = 0;
            rescanPortsButton.TabStop = false;
            rescanPortsButton.Text = "Scan Ports";
            rescanPortsButton.UseVisualStyleBackColor = true;
            rescanPortsButton.Click += new System.EventHandler(rescanPortsButton_Click);
            // 
            // portDefaultsGroupBox
            // 
            portDefaultsGroupBox.Controls.Add(dataBitsLabel);
            portDefaultsGroupBox.Controls.Add(stopbitsLabel);
            portDefaultsGroupBox.Controls.Add(parityLabel);
            portDefaultsGroupBox.Controls.Add(handshakeLabel);
            portDefaultsGroupBox.Controls.Add(timeoutLabel);
            portDefaultsGroupBox.Controls.Add(baudrateLabel);
            portDefaultsGroupBox.Location = new System.Drawing.Point(200, 10);
            portDefaultsGroupBox.Name = "portDefaultsGroupBox";
            portDefaultsGroupBox.Size = new System.Drawing.Size(210, 80);
            portDefaultsGroupBox.TabIndex = 0;
            portDefaultsGroupBox.TabStop = false;
            // 
            // dataBitsLabel
            // 
            dataBitsLabel.AutoSize = true;
            dataBitsLabel.Location = new System.Drawing.Point(130, 36);
            dataBitsLabel.Name = "dataBitsLabel";
            dataBitsLabel.Size = new System.Drawing.Size(67, 13);
            dataBitsLabel.TabIndex = 0;
            dataBitsLabel.Text = "Data Bits: ";
            // 
            // stopbitsLabel
            // 
            stopbitsLabel.AutoSize = true;
            stopbitsLabel.Location = new System.Drawing.Point(130, 60);
            stopbitsLabel.Name = "stopbitsLabel";
            stopbitsLabel.Size = new System.Drawing.Size(66, 13);
            stopbitsLabel.TabIndex = 0;
            stopbitsLabel.Text = "Stop Bits: ";
            // 
            // parityLabel
            // 
            parityLabel.AutoSize = true;
            parityLabel.Location = new System.Drawing.Point(130, 12);
            parityLabel.Name = "parityLabel";
            parityLabel.Size = new System.Drawing.Size(47, 13);
            parityLabel.TabIndex = 0;
            parityLabel.Text = "Parity: ";
            // 
            // handshakeLabel
            // 
            handshakeLabel.AutoSize = true;
            handshakeLabel.Location = new System.Drawing.Point(8, 60);
            handshakeLabel.Name = "handshakeLabel";
            handshakeLabel.Size = new System.Drawing.Size(79, 13);
            handshakeLabel.TabIndex = 0;
            handshakeLabel.Text = "Handshake: ";
            // 
            // timeoutLabel
            // 
            timeoutLabel.AutoSize = true;
            timeoutLabel.Location = new System.Drawing.Point(8, 36);
            timeoutLabel.Name = "timeoutLabel";
            timeoutLabel.Size = new System.Drawing.Size(83, 13);
            timeoutLabel.TabIndex = 0;
            timeoutLabel.Text = "Timeout [ms]:";
            // 
            // baudrateLabel
            // 
            baudrateLabel.AutoSize = true;
            baudrateLabel.Location = new System.Drawing.Point(8, 12);
            baudrateLabel.Name = "baudrateLabel";
            baudrateLabel.Size = new System.Drawing.Size(71, 13);
            baudrateLabel.TabIndex = 0;
            baudrateLabel.Text = "Baud Rate:";
            // 
            // GBPresets
            // 
            GBPresets.Controls.Add(saveButton);
            GBPresets.Controls.Add(unloadGroupBox);
            GBPresets.Controls.Add(saveToFileButton);
            GBPresets.Controls.Add(presetTextPanel);
            GBPresets.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GBPresets.ForeColor = System.Drawing.Color.DarkSlateGray;
            GBPresets.Location = new System.Drawing.Point(172, 215);
            GBPresets.Margin = new System.Windows.Forms.Padding(0);
            GBPresets.Name = "GBPresets";
            GBPresets.Padding = new System.Windows.Forms.Padding(0);
            GBPresets.Size = new System.Drawing.Size(615, 275);
            GBPresets.TabIndex = 0;
            GBPresets.TabStop = false;
            GBPresets.Text = "Settings";
            GBPresets.Visible = false;
            // 
            // saveButton
            // 
            saveButton.Enabled = false;
            saveButton.ForeColor = System.Drawing.SystemColors.ControlText;
            saveButton.Location = new System.Drawing.Point(437, 30);
            saveButton.Name = "saveButton";
            saveButton.Size = new System.Drawing.Size(70, 23);
            saveButton.TabIndex = 0;
            saveButton.TabStop = false;
            saveButton.Text = "Save";
            saveButton.UseVisualStyleBackColor = true;
            saveButton.Click += new System.EventHandler(saveButton_Click);
            // 
            // unloadGroupBox
            // 
            unloadGroupBox.Controls.Add(presetNameTextBox);
            unloadGroupBox.Controls.Add(loadSetupCheckBox);
            unloadGroupBox.Controls.Add(factoryPresetButton0);
            unloadGroupBox.Controls.Add(presetNameLabel);
            unloadGroupBox.Location = new System.Drawing.Point(10, 18);
            unloadGroupBox.Name = "unloadGroupBox";
            unloadGroupBox.Size = new System.Drawing.Size(419, 40);
            unloadGroupBox.TabIndex = 0;
            unloadGroupBox.TabStop = false;
            // 
            // presetNameTextBox
            // 
            presetNameTextBox.BackColor = System.Drawing.SystemColors.Window;
            presetNameTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            presetNameTextBox.Enabled = false;
            presetNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            presetNameTextBox.Location = new System.Drawing.Point(174, 13);
            presetNameTextBox.Name = "presetNameTextBox";
            presetNameTextBox.ReadOnly = true;
            presetNameTextBox.Size = new System.Drawing.Size(100, 20);
            presetNameTextBox.TabIndex = 0;
            presetNameTextBox.TabStop = false;
            // 
            // loadSetupCheckBox
            // 
            loadSetupCheckBox.AutoSize = true;
            loadSetupCheckBox.Enabled = false;
            loadSetupCheckBox.Location = new System.Drawing.Point(282, 15);
            loadSetupCheckBox.Name = "loadSetupCheckBox";
            loadSetupCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            loadSetupCheckBox.Size = new System.Drawing.Size(133, 17);
            loadSetupCheckBox.TabIndex = 0;
            loadSetupCheckBox.TabStop = false;
            loadSetupCheckBox.Text = "Load Setup Values";
            loadSetupCheckBox.UseVisualStyleBackColor = true;
            loadSetupCheckBox.CheckedChanged += new System.EventHandler(loadSetupCheckBox_CheckedChanged);
            // 
            // factoryPresetButton0
            // 
            factoryPresetButton0.Enabled = false;
            factoryPresetButton0.ForeColor = System.Drawing.SystemColors.ControlText;
            factoryPresetButton0.Location = new System.Drawing.Point(8, 12);
            factoryPresetButton0.Name = "factoryPresetButton0";
            factoryPresetButton0.Size = new System.Drawing.Size(72, 22);
            factoryPresetButton0.TabIndex = 0;
            factoryPresetButton0.TabStop = false;
            factoryPresetButton0.Text = "Unload";
            factoryPresetButton0.UseVisualStyleBackColor = true;
            factoryPresetButton0.Click += new System.EventHandler(factoryPresetButton0_Click);
            // 
            // presetNameLabel
            // 
            presetNameLabel.AutoSize = true;
            presetNameLabel.Enabled = false;
            presetNameLabel.Location = new System.Drawing.Point(82, 16);
            presetNameLabel.Name = "presetNameLabel";
            presetNameLabel.Size = new System.Drawing.Size(93, 13);
            presetNameLabel.TabIndex = 0;
            presetNameLabel.Text = "Loaded Preset:";
            // 
            // saveToFileButton
            // 
            saveToFileButton.Enabled = false;
            saveToFileButton.ForeColor = System.Drawing.SystemColors.ControlText;
            saveToFileButton.Location = new System.Drawing.Point(515, 30);
            saveToFileButton.Name = "saveToFileButton";
            saveToFileButton.Size = new System.Drawing.Size(90, 23);
            saveToFileButton.TabIndex = 0;
            saveToFileButton.TabStop = false;
            saveToFileButton.Text = "Save To File";
            saveToFileButton.UseVisualStyleBackColor = true;
            saveToFileButton.Click += new System.EventHandler(saveToFileButton_Click);
            // 
            // presetTextPanel
            // 
            presetTextPanel.Controls.Add(presetText);
            presetTextPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            presetTextPanel.Location = new System.Drawing.Point(10, 67);
            presetTextPanel.Margin = new System.Windows.Forms.Padding(0);
            presetTextPanel.Name = "presetTextPanel";
            presetTextPanel.Padding = new System.Windows.Forms.Padding(0);
            presetTextPanel.Size = new System.Drawing.Size(595, 198);
            presetTextPanel.TabIndex = 0;
            presetTextPanel.TabStop = false;
            presetTextPanel.Text = "Current Parameters";
            // 
            // presetText
            // 
            presetText.BackColor = System.Drawing.SystemColors.Control;
            presetText.Enabled = false;
            presetText.Error = "";
            presetText.Location = new System.Drawing.Point(2, 16);
            presetText.Margin = new System.Windows.Forms.Padding(0);
            presetText.Name = "presetText";
            presetText.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            presetText.PresetList = null;
            presetText.Size = new System.Drawing.Size(591, 178);
            presetText.TabIndex = 0;
            presetText.TabStop = false;
            // 
            // GBAGCAdvanced
            // 
            GBAGCAdvanced.Controls.Add(agcnslopPanel);
            GBAGCAdvanced.Controls.Add(agcpslopPanel);
            GBAGCAdvanced.Controls.Add(agcmaxgPanel);
            GBAGCAdvanced.Controls.Add(agcgatePanel);
            GBAGCAdvanced.Controls.Add(agcmodePanel);
            GBAGCAdvanced.Controls.Add(ituGroupBox);
            GBAGCAdvanced.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GBAGCAdvanced.ForeColor = System.Drawing.Color.DarkSlateGray;
            GBAGCAdvanced.Location = new System.Drawing.Point(172, 215);
            GBAGCAdvanced.Margin = new System.Windows.Forms.Padding(0);
            GBAGCAdvanced.Name = "GBAGCAdvanced";
            GBAGCAdvanced.Padding = new System.Windows.Forms.Padding(0);
            GBAGCAdvanced.Size = new System.Drawing.Size(615, 275);
            GBAGCAdvanced.TabIndex = 0;
            GBAGCAdvanced.TabStop = false;
            GBAGCAdvanced.Text = "AGC Advanced";
            GBAGCAdvanced.Visible = false;
            // 
            // agcnslopPanel
            // 
            agcnslopPanel.Controls.Add(agcnslopSliderLabel);
            agcnslopPanel.Controls.Add(agcnslopLabel);
            agcnslopPanel.Controls.Add(agcnslopTrackBar);
            agcnslopPanel.Location = new System.Drawing.Point(500, 20);
            agcnslopPanel.Name = "agcnslopPanel";
            agcnslopPanel.Size = new System.Drawing.Size(86, 239);
            agcnslopPanel.TabIndex = 0;
            agcnslopPanel.TabStop = false;
            // 
            // agcnslopSliderLabel
            // 
            agcnslopSliderLabel.BackColor = System.Drawing.Color.Transparent;
            agcnslopSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            agcnslopSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.AgcSlope;
            agcnslopSliderLabel.Location = new System.Drawing.Point(17, 26);
            agcnslopSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            agcnslopSliderLabel.MaximumValue = 6;
            agcnslopSliderLabel.MinimumValue = 0;
            agcnslopSliderLabel.Name = "agcnslopSliderLabel";
            agcnslopSliderLabel.Size = new System.Drawing.Size(33, 210);
            agcnslopSliderLabel.TabIndex = 0;
            agcnslopSliderLabel.TabStop = false;
            agcnslopSliderLabel.Ticks = 7;
            agcnslopSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
            agcnslopSliderLabel.YPositionFirst = 6;
            agcnslopSliderLabel.YPositionLast = 187;
            // 
            // agcnslopLabel
            // 
            agcnslopLabel.AutoSize = true;
            agcnslopLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcnslopLabel.Location = new System.Drawing.Point(12, 9);
            agcnslopLabel.Margin = new System.Windows.Forms.Padding(0);
            agcnslopLabel.Name = "agcnslopLabel";
            agcnslopLabel.Size = new System.Drawing.Size(66, 13);
            agcnslopLabel.TabIndex = 0;
            agcnslopLabel.Text = "Neg Slope";
            // 
            // agcnslopTrackBar
            // 
            agcnslopTrackBar.AutoSize = false;
            agcnslopTrackBar.LargeChange = 1;
            agcnslopTrackBar.Location = new System.Drawing.Point(40, 25);
            agcnslopTrackBar.Margin = new System.Windows.Forms.Padding(0);
            agcnslopTrackBar.Maximum = 6;
            agcnslopTrackBar.Name = "agcnslopTrackBar";
            agcnslopTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            agcnslopTrackBar.Size = new System.Drawing.Size(32, 208);
            agcnslopTrackBar.TabIndex = 0;
            agcnslopTrackBar.TabStop = false;
            agcnslopTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            agcnslopTrackBar.Value = 6;
            // 
            // agcpslopPanel
            // 
            agcpslopPanel.Controls.Add(agcpslopSliderLabel);
            agcpslopPanel.Controls.Add(agcpslopLabel);
            agcpslopPanel.Controls.Add(agcpslopTrackBar);
            agcpslopPanel.Location = new System.Drawing.Point(382, 20);
            agcpslopPanel.Name = "agcpslopPanel";
            agcpslopPanel.Size = new System.Drawing.Size(86, 239);
            agcpslopPanel.TabIndex = 0;
            agcpslopPanel.TabStop = false;
            // 
            // agcpslopSliderLabel
            // 
            agcpslopSliderLabel.BackColor = System.Drawing.Color.Transparent;
            agcpslopSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            agcpslopSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.AgcSlope;
            agcpslopSliderLabel.Location = new System.Drawing.Point(17, 26);
            agcpslopSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            agcpslopSliderLabel.MaximumValue = 6;
            agcpslopSliderLabel.MinimumValue = 0;
            agcpslopSliderLabel.Name = "agcpslopSliderLabel";
            agcpslopSliderLabel.Size = new System.Drawing.Size(33, 210);
            agcpslopSliderLabel.TabIndex = 0;
            agcpslopSliderLabel.TabStop = false;
            agcpslopSliderLabel.Ticks = 7;
            agcpslopSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
            agcpslopSliderLabel.YPositionFirst = 6;
            agcpslopSliderLabel.YPositionLast = 187;
            // 
            // agcpslopLabel
            // 
            agcpslopLabel.AutoSize = true;
            agcpslopLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcpslopLabel.Location = new System.Drawing.Point(13, 9);
            agcpslopLabel.Margin = new System.Windows.Forms.Padding(0);
            agcpslopLabel.Name = "agcpslopLabel";
            agcpslopLabel.Size = new System.Drawing.Size(64, 13);
            agcpslopLabel.TabIndex = 0;
            agcpslopLabel.Text = "Pos Slope";
            // 
            // agcpslopTrackBar
            // 
            agcpslopTrackBar.AutoSize = false;
            agcpslopTrackBar.LargeChange = 1;
            agcpslopTrackBar.Location = new System.Drawing.Point(40, 25);
            agcpslopTrackBar.Margin = new System.Windows.Forms.Padding(0);
            agcpslopTrackBar.Maximum = 6;
            agcpslopTrackBar.Name = "agcpslopTrackBar";
            agcpslopTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            agcpslopTrackBar.Size = new System.Drawing.Size(32, 208);
            agcpslopTrackBar.TabIndex = 0;
            agcpslopTrackBar.TabStop = false;
            agcpslopTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            agcpslopTrackBar.Value = 6;
            // 
            // agcmaxgPanel
            // 
            agcmaxgPanel.Controls.Add(agcmaxgTextBox);
            agcmaxgPanel.Controls.Add(agcmaxgSliderLabel);
            agcmaxgPanel.Controls.Add(agcmaxgLabel);
            agcmaxgPanel.Controls.Add(agcmaxgTrackBar);
            agcmaxgPanel.Location = new System.Drawing.Point(266, 18);
            agcmaxgPanel.Name = "agcmaxgPanel";
            agcmaxgPanel.Size = new System.Drawing.Size(86, 239);
            agcmaxgPanel.TabIndex = 0;
            agcmaxgPanel.TabStop = false;
            // 
            // agcmaxgTextBox
            // 
            agcmaxgTextBox.BackColor = System.Drawing.SystemColors.Window;
            agcmaxgTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            agcmaxgTextBox.Enabled = false;
            agcmaxgTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcmaxgTextBox.Location = new System.Drawing.Point(11, 212);
            agcmaxgTextBox.Margin = new System.Windows.Forms.Padding(0);
            agcmaxgTextBox.Name = "agcmaxgTextBox";
            agcmaxgTextBox.ReadOnly = true;
            agcmaxgTextBox.Size = new System.Drawing.Size(64, 20);
            agcmaxgTextBox.TabIndex = 0;
            agcmaxgTextBox.TabStop = false;
            agcmaxgTextBox.WordWrap = false;
            // 
            // agcmaxgSliderLabel
            // 
            agcmaxgSliderLabel.BackColor = System.Drawing.Color.Transparent;
            agcmaxgSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            agcmaxgSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
            agcmaxgSliderLabel.Location = new System.Drawing.Point(17, 26);
            agcmaxgSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            agcmaxgSliderLabel.MaximumValue = 20;
            agcmaxgSliderLabel.MinimumValue = 0;
            agcmaxgSliderLabel.Name = "agcmaxgSliderLabel";
            agcmaxgSliderLabel.Size = new System.Drawing.Size(33, 187);
            agcmaxgSliderLabel.TabIndex = 0;
            agcmaxgSliderLabel.TabStop = false;
            agcmaxgSliderLabel.Ticks = 11;
            agcmaxgSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.HalfTickMarks;
            agcmaxgSliderLabel.YPositionFirst = 6;
            agcmaxgSliderLabel.YPositionLast = 166;
            // 
            // agcmaxgLabel
            // 
            agcmaxgLabel.AutoSize = true;
            agcmaxgLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcmaxgLabel.Location = new System.Drawing.Point(13, 9);
            agcmaxgLabel.Margin = new System.Windows.Forms.Padding(0);
            agcmaxgLabel.Name = "agcmaxgLabel";
            agcmaxgLabel.Size = new System.Drawing.Size(60, 13);
            agcmaxgLabel.TabIndex = 0;
            agcmaxgLabel.Text = "Max Gain";
            // 
            // agcmaxgTrackBar
            // 
            agcmaxgTrackBar.AutoSize = false;
            agcmaxgTrackBar.LargeChange = 1;
            agcmaxgTrackBar.Location = new System.Drawing.Point(40, 25);
            agcmaxgTrackBar.Margin = new System.Windows.Forms.Padding(0);
            agcmaxgTrackBar.Maximum = 20;
            agcmaxgTrackBar.Name = "agcmaxgTrackBar";
            agcmaxgTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            agcmaxgTrackBar.Size = new System.Drawing.Size(32, 187);
            agcmaxgTrackBar.TabIndex = 0;
            agcmaxgTrackBar.TabStop = false;
            agcmaxgTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            agcmaxgTrackBar.Value = 20;
            // 
            // agcgatePanel
            // 
            agcgatePanel.Controls.Add(agcgateTextBox);
            agcgatePanel.Controls.Add(agcgateSliderLabel);
            agcgatePanel.Controls.Add(agcgateLabel);
            agcgatePanel.Controls.Add(agcgateTrackBar);
            agcgatePanel.Location = new System.Drawing.Point(150, 18);
            agcgatePanel.Name = "agcgatePanel";
            agcgatePanel.Size = new System.Drawing.Size(86, 239);
            agcgatePanel.TabIndex = 0;
            agcgatePanel.TabStop = false;
            // 
            // agcgateTextBox
            // 
            agcgateTextBox.BackColor = System.Drawing.SystemColors.Window;
            agcgateTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            agcgateTextBox.Enabled = false;
            agcgateTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcgateTextBox.Location = new System.Drawing.Point(11, 212);
            agcgateTextBox.Margin = new System.Windows.Forms.Padding(0);
            agcgateTextBox.Name = "agcgateTextBox";
            agcgateTextBox.ReadOnly = true;
            agcgateTextBox.Size = new System.Drawing.Size(64, 20);
            agcgateTextBox.TabIndex = 0;
            agcgateTextBox.TabStop = false;
            agcgateTextBox.WordWrap = false;
            // 
            // agcgateSliderLabel
            // 
            agcgateSliderLabel.BackColor = System.Drawing.Color.Transparent;
            agcgateSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            agcgateSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
            agcgateSliderLabel.Location = new System.Drawing.Point(17, 26);
            agcgateSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            agcgateSliderLabel.MaximumValue = -20;
            agcgateSliderLabel.MinimumValue = -50;
            agcgateSliderLabel.Name = "agcgateSliderLabel";
            agcgateSliderLabel.Size = new System.Drawing.Size(33, 187);
            agcgateSliderLabel.TabIndex = 0;
            agcgateSliderLabel.TabStop = false;
            agcgateSliderLabel.Ticks = 7;
            agcgateSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
            agcgateSliderLabel.YPositionFirst = 6;
            agcgateSliderLabel.YPositionLast = 166;
            // 
            // agcgateLabel
            // 
            agcgateLabel.AutoSize = true;
            agcgateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcgateLabel.Location = new System.Drawing.Point(25, 10);
            agcgateLabel.Margin = new System.Windows.Forms.Padding(0);
            agcgateLabel.Name = "agcgateLabel";
            agcgateLabel.Size = new System.Drawing.Size(34, 13);
            agcgateLabel.TabIndex = 0;
            agcgateLabel.Text = "Gate";
            // 
            // agcgateTrackBar
            // 
            agcgateTrackBar.AutoSize = false;
            agcgateTrackBar.LargeChange = 1;
            agcgateTrackBar.Location = new System.Drawing.Point(40, 25);
            agcgateTrackBar.Margin = new System.Windows.Forms.Padding(0);
            agcgateTrackBar.Maximum = -20;
            agcgateTrackBar.Minimum = -50;
            agcgateTrackBar.Name = "agcgateTrackBar";
            agcgateTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            agcgateTrackBar.Size = new System.Drawing.Size(32, 187);
            agcgateTrackBar.TabIndex = 0;
            agcgateTrackBar.TabStop = false;
            agcgateTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            agcgateTrackBar.Value = -20;
            // 
            // agcmodePanel
            // 
            agcmodePanel.Controls.Add(agcmodeRadioButtonNorm);
            agcmodePanel.Controls.Add(agcmodeLabel);
            agcmodePanel.Controls.Add(agcmodeRadioButtonMid);
            agcmodePanel.Controls.Add(agcmodeRadioButtonOff);
            agcmodePanel.Controls.Add(agcmodeRadioButtonLow);
            agcmodePanel.Controls.Add(agcmodeRadioButtonHigh);
            agcmodePanel.Location = new System.Drawing.Point(20, 18);
            agcmodePanel.Name = "agcmodePanel";
            agcmodePanel.Size = new System.Drawing.Size(100, 163);
            agcmodePanel.TabIndex = 0;
            agcmodePanel.TabStop = false;
            // 
            // agcmodeRadioButtonNorm
            // 
            agcmodeRadioButtonNorm.AutoSize = true;
            agcmodeRadioButtonNorm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcmodeRadioButtonNorm.Location = new System.Drawing.Point(9, 60);
            agcmodeRadioButtonNorm.Name = "agcmodeRadioButtonNorm";
            agcmodeRadioButtonNorm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            agcmodeRadioButtonNorm.Size = new System.Drawing.Size(72, 19);
            agcmodeRadioButtonNorm.TabIndex = 0;
            agcmodeRadioButtonNorm.Text = "Normal";
            agcmodeRadioButtonNorm.UseVisualStyleBackColor = true;
            agcmodeRadioButtonNorm.CheckedChanged += new System.EventHandler(agcmodeRadioButtonNorm_CheckedChanged);
            // 
            // agcmodeLabel
            // 
            agcmodeLabel.AutoSize = true;
            agcmodeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcmodeLabel.Location = new System.Drawing.Point(29, 10);
            agcmodeLabel.Name = "agcmodeLabel";
            agcmodeLabel.Size = new System.Drawing.Size(43, 15);
            agcmodeLabel.TabIndex = 0;
            agcmodeLabel.Text = "Mode";
            // 
            // agcmodeRadioButtonMid
            // 
            agcmodeRadioButtonMid.AutoSize = true;
            agcmodeRadioButtonMid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcmodeRadioButtonMid.Location = new System.Drawing.Point(9, 110);
            agcmodeRadioButtonMid.Name = "agcmodeRadioButtonMid";
            agcmodeRadioButtonMid.Size = new System.Drawing.Size(75, 19);
            agcmodeRadioButtonMid.TabIndex = 0;
            agcmodeRadioButtonMid.Text = "Adv Mid";
            agcmodeRadioButtonMid.UseVisualStyleBackColor = true;
            agcmodeRadioButtonMid.CheckedChanged += new System.EventHandler(agcmodeRadioButtonMid_CheckedChanged);
            // 
            // agcmodeRadioButtonOff
            // 
            agcmodeRadioButtonOff.AutoSize = true;
            agcmodeRadioButtonOff.Checked = true;
            agcmodeRadioButtonOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcmodeRadioButtonOff.Location = new System.Drawing.Point(9, 35);
            agcmodeRadioButtonOff.Name = "agcmodeRadioButtonOff";
            agcmodeRadioButtonOff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            agcmodeRadioButtonOff.Size = new System.Drawing.Size(43, 19);
            agcmodeRadioButtonOff.TabIndex = 0;
            agcmodeRadioButtonOff.TabStop = true;
            agcmodeRadioButtonOff.Text = "Off";
            agcmodeRadioButtonOff.UseVisualStyleBackColor = true;
            agcmodeRadioButtonOff.CheckedChanged += new System.EventHandler(agcmodeRadioButtonOff_CheckedChanged);
            // 
            // agcmodeRadioButtonLow
            // 
            agcmodeRadioButtonLow.AutoSize = true;
            agcmodeRadioButtonLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcmodeRadioButtonLow.Location = new System.Drawing.Point(9, 85);
            agcmodeRadioButtonLow.Name = "agcmodeRadioButtonLow";
            agcmodeRadioButtonLow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            agcmodeRadioButtonLow.Size = new System.Drawing.Size(77, 19);
            agcmodeRadioButtonLow.TabIndex = 0;
            agcmodeRadioButtonLow.Text = "Adv Low";
            agcmodeRadioButtonLow.UseVisualStyleBackColor = true;
            agcmodeRadioButtonLow.CheckedChanged += new System.EventHandler(agcmodeRadioButtonLow_CheckedChanged);
            // 
            // agcmodeRadioButtonHigh
            // 
            agcmodeRadioButtonHigh.AutoSize = true;
            agcmodeRadioButtonHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcmodeRadioButtonHigh.Location = new System.Drawing.Point(9, 135);
            agcmodeRadioButtonHigh.Name = "agcmodeRadioButtonHigh";
            agcmodeRadioButtonHigh.Size = new System.Drawing.Size(81, 19);
            agcmodeRadioButtonHigh.TabIndex = 0;
            agcmodeRadioButtonHigh.Text = "Adv High";
            agcmodeRadioButtonHigh.UseVisualStyleBackColor = true;
            agcmodeRadioButtonHigh.CheckedChanged += new System.EventHandler(agcmodeRadioButtonHigh_CheckedChanged);
            // 
            // ituGroupBox
            // 
            ituGroupBox.Controls.Add(ituOffRadioButton);
            ituGroupBox.Controls.Add(ituOnRadioButton);
            ituGroupBox.Controls.Add(ituLabel);
            ituGroupBox.Location = new System.Drawing.Point(20, 185);
            ituGroupBox.Name = "ituGroupBox";
            ituGroupBox.Size = new System.Drawing.Size(100, 72);
            ituGroupBox.TabIndex = 0;
            ituGroupBox.TabStop = false;
            // 
            // ituOffRadioButton
            // 
            ituOffRadioButton.AutoSize = true;
            ituOffRadioButton.Checked = true;
            ituOffRadioButton.Location = new System.Drawing.Point(9, 35);
            ituOffRadioButton.Name = "ituOffRadioButton";
            ituOffRadioButton.Size = new System.Drawing.Size(42, 17);
            ituOffRadioButton.TabIndex = 0;
            ituOffRadioButton.TabStop = true;
            ituOffRadioButton.Text = "Off";
            ituOffRadioButton.UseVisualStyleBackColor = true;
            ituOffRadioButton.CheckedChanged += new System.EventHandler(ituOffRadioButton_CheckedChanged);
            // 
            // ituOnRadioButton
            // 
            ituOnRadioButton.AutoSize = true;
            ituOnRadioButton.Location = new System.Drawing.Point(53, 35);
            ituOnRadioButton.Name = "ituOnRadioButton";
            ituOnRadioButton.Size = new System.Drawing.Size(41, 17);
            ituOnRadioButton.TabIndex = 0;
            ituOnRadioButton.Text = "On";
            ituOnRadioButton.UseVisualStyleBackColor = true;
            ituOnRadioButton.CheckedChanged += new System.EventHandler(ituOnRadioButton_CheckedChanged);
            // 
            // ituLabel
            // 
            ituLabel.AutoSize = true;
            ituLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ituLabel.Location = new System.Drawing.Point(20, 10);
            ituLabel.Name = "ituLabel";
            ituLabel.Size = new System.Drawing.Size(61, 15);
            ituLabel.TabIndex = 0;
            ituLabel.Text = "ITU1770";
            // 
            // GBCompressor
            // 
            GBCompressor.Controls.Add(cmpaPanel);
            GBCompressor.Controls.Add(cmprPanel);
            GBCompressor.Controls.Add(cmponPanel);
            GBCompressor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GBCompressor.ForeColor = System.Drawing.Color.DarkSlateGray;
            GBCompressor.Location = new System.Drawing.Point(172, 215);
            GBCompressor.Margin = new System.Windows.Forms.Padding(0);
            GBCompressor.Name = "GBCompressor";
            GBCompressor.Padding = new System.Windows.Forms.Padding(0);
            GBCompressor.Size = new System.Drawing.Size(615, 275);
            GBCompressor.TabIndex = 0;
            GBCompressor.TabStop = false;
            GBCompressor.Text = "Compressor";
            GBCompressor.Visible = false;
            // 
            // cmpaPanel
            // 
            cmpaPanel.Controls.Add(cmpaSliderLabel);
            cmpaPanel.Controls.Add(cmpaLabel);
            cmpaPanel.Controls.Add(cmpaTrackBar);
            cmpaPanel.Location = new System.Drawing.Point(290, 18);
            cmpaPanel.Name = "cmpaPanel";
            cmpaPanel.Size = new System.Drawing.Size(80, 239);
            cmpaPanel.TabIndex = 0;
            cmpaPanel.TabStop = false;
            // 
            // cmpaSliderLabel
            // 
            cmpaSliderLabel.BackColor = System.Drawing.Color.Transparent;
            cmpaSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            cmpaSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
            cmpaSliderLabel.Location = new System.Drawing.Point(14, 26);
            cmpaSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            cmpaSliderLabel.MaximumValue = 18;
            cmpaSliderLabel.MinimumValue = 4;
            cmpaSliderLabel.Name = "cmpaSliderLabel";
            cmpaSliderLabel.Size = new System.Drawing.Size(33, 210);
            cmpaSliderLabel.TabIndex = 0;
            cmpaSliderLabel.TabStop = false;
            cmpaSliderLabel.Ticks = 15;
            cmpaSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.HalfTickMarks;
            cmpaSliderLabel.YPositionFirst = 6;
            cmpaSliderLabel.YPositionLast = 186;
            // 
            // cmpaLabel
            // 
            cmpaLabel.AutoSize = true;
            cmpaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmpaLabel.Location = new System.Drawing.Point(18, 10);
            cmpaLabel.Margin = new System.Windows.Forms.Padding(0);
            cmpaLabel.Name = "cmpaLabel";
            cmpaLabel.Size = new System.Drawing.Size(44, 13);
            cmpaLabel.TabIndex = 0;
            cmpaLabel.Text = "Attack";
            // 
            // cmpaTrackBar
            // 
            cmpaTrackBar.AutoSize = false;
            cmpaTrackBar.BackColor = System.Drawing.SystemColors.Control;
            cmpaTrackBar.LargeChange = 1;
            cmpaTrackBar.Location = new System.Drawing.Point(37, 25);
            cmpaTrackBar.Margin = new System.Windows.Forms.Padding(0);
            cmpaTrackBar.Maximum = 18;
            cmpaTrackBar.Minimum = 4;
            cmpaTrackBar.Name = "cmpaTrackBar";
            cmpaTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            cmpaTrackBar.Size = new System.Drawing.Size(32, 208);
            cmpaTrackBar.TabIndex = 0;
            cmpaTrackBar.TabStop = false;
            cmpaTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            cmpaTrackBar.Value = 18;
            // 
            // cmprPanel
            // 
            cmprPanel.Controls.Add(cmprSliderLabel);
            cmprPanel.Controls.Add(cmprLabel);
            cmprPanel.Controls.Add(cmprTrackBar);
            cmprPanel.Location = new System.Drawing.Point(410, 18);
            cmprPanel.Name = "cmprPanel";
            cmprPanel.Size = new System.Drawing.Size(80, 239);
            cmprPanel.TabIndex = 0;
            cmprPanel.TabStop = false;
            // 
            // cmprSliderLabel
            // 
            cmprSliderLabel.BackColor = System.Drawing.Color.Transparent;
            cmprSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            cmprSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
            cmprSliderLabel.Location = new System.Drawing.Point(14, 26);
            cmprSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            cmprSliderLabel.MaximumValue = 21;
            cmprSliderLabel.MinimumValue = 7;
            cmprSliderLabel.Name = "cmprSliderLabel";
            cmprSliderLabel.Size = new System.Drawing.Size(33, 208);
            cmprSliderLabel.TabIndex = 0;
            cmprSliderLabel.TabStop = false;
            cmprSliderLabel.Ticks = 15;
            cmprSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.HalfTickMarks;
            cmprSliderLabel.YPositionFirst = 6;
            cmprSliderLabel.YPositionLast = 186;
            // 
            // cmprLabel
            // 
            cmprLabel.AutoSize = true;
            cmprLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmprLabel.Location = new System.Drawing.Point(15, 10);
            cmprLabel.Margin = new System.Windows.Forms.Padding(0);
            cmprLabel.Name = "cmprLabel";
            cmprLabel.Size = new System.Drawing.Size(53, 13);
            cmprLabel.TabIndex = 0;
            cmprLabel.Text = "Release";
            // 
            // cmprTrackBar
            // 
            cmprTrackBar.AutoSize = false;
            cmprTrackBar.LargeChange = 1;
            cmprTrackBar.Location = new System.Drawing.Point(37, 25);
            cmprTrackBar.Margin = new System.Windows.Forms.Padding(0);
            cmprTrackBar.Maximum = 21;
            cmprTrackBar.Minimum = 7;
            cmprTrackBar.Name = "cmprTrackBar";
            cmprTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            cmprTrackBar.Size = new System.Drawing.Size(32, 208);
            cmprTrackBar.TabIndex = 0;
            cmprTrackBar.TabStop = false;
            cmprTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            cmprTrackBar.Value = 21;
            // 
            // cmponPanel
            // 
            cmponPanel.Controls.Add(cmponLabel);
            cmponPanel.Controls.Add(cmponCheckBox);
            cmponPanel.Location = new System.Drawing.Point(120, 80);
            cmponPanel.Name = "cmponPanel";
            cmponPanel.Size = new System.Drawing.Size(130, 40);
            cmponPanel.TabIndex = 0;
            cmponPanel.TabStop = false;
            // 
            // cmponLabel
            // 
            cmponLabel.AutoSize = true;
            cmponLabel.Location = new System.Drawing.Point(8, 15);
            cmponLabel.Name = "cmponLabel";
            cmponLabel.Size = new System.Drawing.Size(92, 13);
            cmponLabel.TabIndex = 0;
            cmponLabel.Text = "Compressor On";
            // 
            // cmponCheckBox
            // 
            cmponCheckBox.AutoSize = true;
            cmponCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmponCheckBox.Location = new System.Drawing.Point(105, 15);
            cmponCheckBox.Name = "cmponCheckBox";
            cmponCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cmponCheckBox.Size = new System.Drawing.Size(15, 14);
            cmponCheckBox.TabIndex = 0;
            cmponCheckBox.TabStop = false;
            cmponCheckBox.UseVisualStyleBackColor = true;
            cmponCheckBox.CheckedChanged += new System.EventHandler(cmponCheckBox_CheckedChanged);
            // 
            // GBLimiterBasic
            // 
            GBLimiterBasic.Controls.Add(wblimPanel);
            GBLimiterBasic.Controls.Add(wbgatePanel);
            GBLimiterBasic.Controls.Add(wbdrivePanel);
            GBLimiterBasic.Controls.Add(limmodePanel);
            GBLimiterBasic.Controls.Add(kneeGroupBox);
            GBLimiterBasic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GBLimiterBasic.ForeColor = System.Drawing.Color.DarkSlateGray;
            GBLimiterBasic.Location = new System.Drawing.Point(172, 215);
            GBLimiterBasic.Margin = new System.Windows.Forms.Padding(0);
            GBLimiterBasic.Name = "GBLimiterBasic";
            GBLimiterBasic.Padding = new System.Windows.Forms.Padding(0);
            GBLimiterBasic.Size = new System.Drawing.Size(615, 275);
            GBLimiterBasic.TabIndex = 0;
            GBLimiterBasic.TabStop = false;
            GBLimiterBasic.Text = "Limiter Basic";
            GBLimiterBasic.Visible = false;
            // 
            // wblimPanel
            // 
            wblimPanel.Controls.Add(wblimTextBox);
            wblimPanel.Controls.Add(wblimSliderLabel);
            wblimPanel.Controls.Add(wblimTrackBar);
            wblimPanel.Controls.Add(wblimLabel);
            wblimPanel.Location = new System.Drawing.Point(326, 18);
            wblimPanel.Margin = new System.Windows.Forms.Padding(0);
            wblimPanel.Name = "wblimPanel";
            wblimPanel.Padding = new System.Windows.Forms.Padding(0);
            wblimPanel.Size = new System.Drawing.Size(100, 239);
            wblimPanel.TabIndex = 0;
            wblimPanel.TabStop = false;
            // 
            // wblimTextBox
            // 
            wblimTextBox.BackColor = System.Drawing.SystemColors.Window;
            wblimTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            wblimTextBox.Location = new System.Drawing.Point(18, 212);
            wblimTextBox.Margin = new System.Windows.Forms.Padding(0);
            wblimTextBox.Name = "wblimTextBox";
            wblimTextBox.ShortcutsEnabled = false;
            wblimTextBox.Size = new System.Drawing.Size(64, 20);
            wblimTextBox.TabIndex = 0;
            wblimTextBox.TabStop = false;
            wblimTextBox.WordWrap = false;
            // 
            // wblimSliderLabel
            // 
            wblimSliderLabel.BackColor = System.Drawing.Color.Transparent;
            wblimSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            wblimSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
            wblimSliderLabel.Location = new System.Drawing.Point(24, 26);
            wblimSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            wblimSliderLabel.MaximumValue = 0;
            wblimSliderLabel.MinimumValue = -30;
            wblimSliderLabel.Name = "wblimSliderLabel";
            wblimSliderLabel.Size = new System.Drawing.Size(33, 187);
            wblimSliderLabel.TabIndex = 0;
            wblimSliderLabel.TabStop = false;
            wblimSliderLabel.Ticks = 7;
            wblimSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
            wblimSliderLabel.YPositionFirst = 6;
            wblimSliderLabel.YPositionLast = 166;
            // 
            // wblimTrackBar
            // 
            wblimTrackBar.AutoSize = false;
            wblimTrackBar.LargeChange = 1;
            wblimTrackBar.Location = new System.Drawing.Point(47, 25);
            wblimTrackBar.Margin = new System.Windows.Forms.Padding(0);
            wblimTrackBar.Maximum = 0;
            wblimTrackBar.Minimum = -300;
            wblimTrackBar.Name = "wblimTrackBar";
            wblimTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            wblimTrackBar.Size = new System.Drawing.Size(32, 187);
            wblimTrackBar.TabIndex = 0;
            wblimTrackBar.TabStop = false;
            wblimTrackBar.TickFrequency = 10;
            wblimTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            // 
            // wblimLabel
            // 
            wblimLabel.AutoSize = true;
            wblimLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            wblimLabel.Location = new System.Drawing.Point(7, 10);
            wblimLabel.Margin = new System.Windows.Forms.Padding(0);
            wblimLabel.Name = "wblimLabel";
            wblimLabel.Size = new System.Drawing.Size(87, 13);
            wblimLabel.TabIndex = 0;
            wblimLabel.Text = "WB Threshold";
            // 
            // wbgatePanel
            // 
            wbgatePanel.Controls.Add(wbgateTextBox);
            wbgatePanel.Controls.Add(wbgateSliderLabel);
            wbgatePanel.Controls.Add(wbgateTrackBar);
            wbgatePanel.Controls.Add(wbgateLabel);
            wbgatePanel.Location = new System.Drawing.Point(472, 18);
            wbgatePanel.Margin = new System.Windows.Forms.Padding(0);
            wbgatePanel.Name = "wbgatePanel";
            wbgatePanel.Padding = new System.Windows.Forms.Padding(0);
            wbgatePanel.Size = new System.Drawing.Size(86, 239);
            wbgatePanel.TabIndex = 0;
            wbgatePanel.TabStop = false;
            // 
            // wbgateTextBox
            // 
            wbgateTextBox.BackColor = System.Drawing.SystemColors.Window;
            wbgateTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            wbgateTextBox.Enabled = false;
            wbgateTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            wbgateTextBox.Location = new System.Drawing.Point(11, 212);
            wbgateTextBox.Margin = new System.Windows.Forms.Padding(0);
            wbgateTextBox.Name = "wbgateTextBox";
            wbgateTextBox.ReadOnly = true;
            wbgateTextBox.Size = new System.Drawing.Size(64, 20);
            wbgateTextBox.TabIndex = 0;
            wbgateTextBox.TabStop = false;
            wbgateTextBox.WordWrap = false;
            // 
            // wbgateSliderLabel
            // 
            wbgateSliderLabel.BackColor = System.Drawing.Color.Transparent;
            wbgateSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            wbgateSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
            wbgateSliderLabel.Location = new System.Drawing.Point(17, 26);
            wbgateSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            wbgateSliderLabel.MaximumValue = -10;
            wbgateSliderLabel.MinimumValue = -40;
            wbgateSliderLabel.Name = "wbgateSliderLabel";
            wbgateSliderLabel.Size = new System.Drawing.Size(33, 187);
            wbgateSliderLabel.TabIndex = 0;
            wbgateSliderLabel.TabStop = false;
            wbgateSliderLabel.Ticks = 7;
            wbgateSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
            wbgateSliderLabel.YPositionFirst = 6;
            wbgateSliderLabel.YPositionLast = 166;
            // 
            // wbgateTrackBar
            // 
            wbgateTrackBar.AutoSize = false;
            wbgateTrackBar.LargeChange = 1;
            wbgateTrackBar.Location = new System.Drawing.Point(40, 25);
        }
    }
}
