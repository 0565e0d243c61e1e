using System;
using System.Collections;
using System.Collections.Generic;
using EvnoTra.Utils;

namespace EvnoTra.Preset
{
    internal class EasyModePreset : PresetBase, IEnumerable, IPreset
    {
        #region Constructors
        public EasyModePreset(string pstring)
        {
            Create(pstring);
        }

        public EasyModePreset(EasyModePreset preset)
        {
            Create(preset);
        }

        public EasyModePreset()
        {
            Empty = true;
        } 
        #endregion

        private void Create(string pstring)
        {
            if (String.IsNullOrEmpty(pstring))
            {
                Empty = true;
                return;
            }

            string[] lines = pstring.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            // split each string into another array, param is first, value is second
            ArrayList listOfLines = new ArrayList();
            foreach (string line in lines)
            {
                string trimmedLine = line.Trim();
                // don't split the comment lines, nor lines of only spaces or tabs
                if (!trimmedLine.StartsWith("//") && trimmedLine.Length > 0)
                {
                    string[] lineParts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    listOfLines.Add(lineParts);
                }
            }

            for (int i = 0; i < listOfLines.Count; i++)
            {
                string[] pItem = (string[])listOfLines[i];

                if (pItem[0].Equals("agcmaxg"))
                {
                    if ((agcmaxg_items = SetupPresetItemArrays(pItem)) == null)
                        Empty = true;
                }
                else if (pItem[0].Equals("agcgate"))
                {
                    if ((agcgate_items = SetupPresetItemArrays(pItem)) == null)
                        Empty = true;
                }
                else if (pItem[0].Equals("agcpslop"))
                {
                    if ((agcpslop_items = SetupPresetItemArrays(pItem)) == null)
                        Empty = true;
                }
                else if (pItem[0].Equals("agcnslop"))
                {
                    if ((agcnslop_items = SetupPresetItemArrays(pItem)) == null)
                        Empty = true;
                }
                else if (pItem[0].Equals("agca"))
                {
                    if ((agca_items = SetupPresetItemArrays(pItem)) == null)
                        Empty = true;
                }
                else if (pItem[0].Equals("agcr"))
                {
                    if ((agcr_items = SetupPresetItemArrays(pItem)) == null)
                        Empty = true;
                }
                else if (pItem[0].Equals("agcmode"))
                {
                    if ((agcmode_items = SetupPresetItemArrays(pItem)) == null)
                        Empty = true;
                }
                else if (pItem[0].Equals("wbsa"))
                {
                    if ((wbsa_items = SetupPresetItemArrays(pItem)) == null)
                        Empty = true;
                }
                else if (pItem[0].Equals("wbsr"))
                {
                    if ((wbsr_items = SetupPresetItemArrays(pItem)) == null)
                        Empty = true;
                }
                else if (pItem[0].Equals("wbdrive"))
                {
                    if ((wbdrive_items = SetupPresetItemArrays(pItem)) == null)
                        Empty = true;
                }
                else if (pItem[0].Equals("base_id"))
                {
                    const int idIndex = 1;
                    int iIndex = 0;

                    if (pItem.Length > idIndex && int.TryParse(pItem[idIndex], intstyle, invariant, out iIndex))
                    {
                        id.Param = pItem[0];
                        id.Value = pItem[idIndex];
                        id.Id = iIndex;
                    }
                }
                else
                {
                    int itemIndex = GetIndex(pItem[0]);
                    // a name without a value is left for the default below
                    if (itemIndex != -1 && pItem.Length > 1)
                        ItemList[itemIndex] = new PresetItem(pItem[0], pItem[1], itemIndex);
                }
            }

            if (!Empty)
            {
                // clean up null items in our params array by assigning a default param value
                // this is necessary for the device write to work
                for (int i = 0; i < ItemList.Length; i++)
                {
                    if (ItemList[i] == null)
                    {
                        // these are the slaves to combo control, so skip
                        if (i == i_agca ||
                            i == i_agcr ||
                            i == i_agcmode ||
                            i == i_agcmaxg ||
                            i == i_agcgate ||
                            i == i_agcnslop ||
                            i == i_agcpslop ||
                            i == i_wbsa ||
                            i == i_wbsr ||
                            i == i_wbdrive)
                        {
                            continue;
                        }

                        if ((ItemList[i] = BackwardsCompatible.Instance.GetPresetItem(i)) == null)
                        {
                            Empty = true;
                            break;
                        }
                    }
                }
            }

        }

        private void Create(EasyModePreset preset)
        {
            if (preset.Empty)
            {
                Empty = true;
                return;
            }

            id = preset.id;

            agcmaxg_items = SetupPresetItemArrays(preset.agcmaxg_items);
            agcgate_items = SetupPresetItemArrays(preset.agcgate_items);
            agcpslop_items = SetupPresetItemArrays(preset.agcpslop_items);
            agcnslop_items = SetupPresetItemArrays(preset.agcnslop_items);
            agca_items = SetupPresetItemArrays(preset.agca_items);
            agcr_items = SetupPresetItemArrays(preset.agcr_items);
            agcmode_items = SetupPresetItemArrays(preset.agcmode_items);
            wbsa_items = SetupPresetItemArrays(preset.wbsa_items);
            wbsr_items = SetupPresetItemArrays(preset.wbsr_items);
            wbdrive_items = SetupPresetItemArrays(preset.wbdrive_items);

            for (int i = 0; i < preset.ItemList.Length; i++)
            {
                if (preset.ItemList[i] != null)
                {
                    ItemList[i] = new PresetItem(preset.ItemList[i]);
                }
            }

        }

        /// <summary>
        /// This copies each item of the source array to a new destination array
        /// </summary>
        /// <param name="defs">parameter value defines</param>
        /// <returns>copied PresetItem defines array</returns>
        private PresetItem[] SetupPresetItemArrays(PresetItem[] defs)
        {
            PresetItem[] itemArray = null;

            if (defs.Length == PI_SIZE)
            {
                itemArray = new PresetItem[PI_SIZE];

                for (int i = 0; i < PI_SIZE; i++)
                {
                    itemArray[i] = new PresetItem(defs[i]);
                }
            }

            return itemArray;
        }

        /// <summary>
        /// This parses the file text items and adds items to destination array, skipping over the 0 index as this is the param name
        /// </summary>
        /// <param name="defs">parameter value defines</param>
        /// <returns>PresetItem defines array with param name removed</returns>
        private PresetItem[] SetupPresetItemArrays(string[] defs)
        {
            PresetItem[] itemArray = null;

            // the param name and exactly PI_SIZE values
            if (defs.Length == PI_SIZE + 1)
            {
                itemArray = new PresetItem[PI_SIZE];
                string sParam = string.Empty;

                for (int i = 0; i < defs.Length; i++)
                {
                    PresetItem pItem = new PresetItem();

                    // the param name
                    if (i == 0)
                    {
                        sParam = defs[i];
                        continue;
                    }

                    pItem.Id = i;
                    pItem.Param = sParam;
                    pItem.Value = defs[i];

                    itemArray[i - 1] = pItem;

                }
            }

            return itemArray;
        }

        public bool Match(ExpertModePreset p)
        {
            int iCaptureRange = -1;
            int iCorrection = -1;
            int iCorrectionSpeed = -1;
            int iLoudness = -1;

            for (int i = 0; i < PI_SIZE; i++)
            {
                // capture range
                if (CompareDecimalStrings(p.GetItem(i_agcmaxg).Value, agcmaxg_items[i].Value) &&
                    CompareDecimalStrings(p.GetItem(i_agcgate).Value, agcgate_items[i].Value))
                    iCaptureRange = i;

                // correction
                if (CompareIntegerStrings(p.GetItem(i_agcpslop).Value, agcpslop_items[i].Value) &&
                    CompareIntegerStrings(p.GetItem(i_agcnslop).Value, agcnslop_items[i].Value))
                    iCorrection = i;

                // correction speed
                if (CompareDecimalStrings(p.GetItem(i_agca).Value, agca_items[i].Value) &&
                    CompareDecimalStrings(p.GetItem(i_agcr).Value, agcr_items[i].Value) &&
                    CompareIntegerStrings(p.GetItem(i_agcmode).Value, agcmode_items[i].Value))
                    iCorrectionSpeed = i;

                // loudness
                if (CompareDecimalStrings(p.GetItem(i_wbsa).Value, wbsa_items[i].Value) &&
                    CompareDecimalStrings(p.GetItem(i_wbsr).Value, wbsr_items[i].Value) &&
                    CompareDecimalStrings(p.GetItem(i_wbdrive).Value, wbdrive_items[i].Value))
                    iLoudness = i;
            }

            if (iCaptureRange > -1 &&
                iCorrection > -1 &&
                iCorrectionSpeed > -1 &&
                iLoudness > -1)
            {
                capture_range = agcmaxg_items[iCaptureRange].Id.ToString();
                correction = agcpslop_items[iCorrection].Id.ToString();
                correction_speed = agca_items[iCorrectionSpeed].Id.ToString();
                loudness = wbsa_items[iLoudness].Id.ToString();

                // match the rest of the param values
                foreach (PresetItem pItem in p)
                {
                    bool bFound = true;

                    switch (pItem.Param)
                    {
                        case "agcag":
                        case "agcrg":
                        case "hflim":
                        case "wbfa":
                        case "wbfr":
                        case "wbrg":
                        case "wblim":
                        case "wbgate":
                            if (!CompareDecimalStrings(pItem.Value, GetItem(pItem.Id).Value))
                                bFound = false;

                            break;
                        case "cmpa":
                        case "cmpr":
                        case "cmpon":
                        case "hpfilno":
                        case "hfr":
                        case "limknee":
                            if (!CompareIntegerStrings(pItem.Value, GetItem(pItem.Id).Value))
                                bFound = false;

                            break;
                        case "limmode":
                            int iTempVal = -1;
                            if (!int.TryParse(pItem.Value, intstyle, invariant, out iTempVal))
                                bFound = false;
                            else if (iTempVal < 1 ||
                                iTempVal > 2)
                                bFound = false;
                            else
                                limmode = iTempVal.ToString();

                            break;
                        case "rate88":
                            rate88 = pItem.Value;
                            break;
                        case "link":
                            link = pItem.Value;
                            break;
                        case "halfout":
                            halfout = pItem.Value;
                            break;
                        case "preemp":
                            preemp = pItem.Value;
                            break;
                        case "aingain":
                            aingain = pItem.Value;
                            break;
                        case "aesin":
                            aesin = pItem.Value;
                            break;
                        case "dingain":
                            dingain = pItem.Value;
                            break;
                        case "aesout":
                            aesout = pItem.Value;
                            break;
                        case "alogout":
                            alogout = pItem.Value;
                            break;
                        case "t50us":
                            t50us = pItem.Value;
                            break;
                        case "alml":
                            alml = pItem.Value;
                            break;
                        case "almr":
                            almr = pItem.Value;
                            break;
                        case "almt":
                            almt = pItem.Value;
                            break;
                        default:
                            break;
                    }

                    if (!bFound)
                        return false;
                }

                return true;
            }

            return false;
        }

        #region helper methods
        // compares two strings into decimal and trims the trailing 'ms' if it exists
        private bool CompareDecimalStrings(string s_one, string s_two)
        {
            decimal one = 0;
            decimal two = 0;

            s_one = s_one.TrimEnd(new char[] { 'm', 's' });
            s_two = s_two.TrimEnd(new char[] { 'm', 's' });

            if (decimal.TryParse(s_one, floatstyle, invariant, out one) &&
                decimal.TryParse(s_two, floatstyle, invariant, out two) &&
                one == two)
                return true;

            return false;
        }

        // trims trailing 'ms'
        private bool CompareIntegerStrings(string s_one, string s_two)
        {
            int one = 0;
            int two = 0;

            s_one = s_one.TrimEnd(new char[] { 'm', 's' });
            s_two = s_two.TrimEnd(new char[] { 'm', 's' });

            if (int.TryParse(s_one, intstyle, invariant, out one) &&
                int.TryParse(s_two, intstyle, invariant, out two) &&
                one == two)
                return true;

            return false;
        }

        private int MVSIntParse(string value)
        {
            int val = 4;
            if (int.TryParse(value, intstyle, invariant, out val))
                return val;
            else
                return 4;
        }

        #endregion

        #region Properties

        // the values change as the MVS changes
        #region MVS Properties
        public override string agcmaxg
        {
            get { return agcmaxg_value(MVSIntParse(capture_range)); }
            set { throw new MasterException("EasyModePreset.agcmaxg", new NotImplementedException()); }
        }

        public override string agcgate
        {
            get { return agcgate_value(MVSIntParse(capture_range)); }
            set { throw new MasterException("EasyModePreset.agcgate", new NotImplementedException()); }
        }

        public override string agcpslop
        {
            get { return agcpslop_value(MVSIntParse(correction)); }
            set { throw new MasterException("EasyModePreset.agcpslop", new NotImplementedException()); }
        }

        public override string agcnslop
        {
            get { return agcnslop_value(MVSIntParse(correction)); }
            set { throw new MasterException("EasyModePreset.agcnslop", new NotImplementedException()); }
        }

        public override string agca
        {
            get { return agca_value(MVSIntParse(correction_speed)); }
            set { throw new MasterException("EasyModePreset.agca", new NotImplementedException()); }
        }

        public override string agcr
        {
            get { return agcr_value(MVSIntParse(correction_speed)); }
            set { throw new MasterException("EasyModePreset.agcr", new NotImplementedException()); }
        }

        public override string agcmode
        {
            get { return agcmode_value(MVSIntParse(correction_speed)); }
            set { throw new MasterException("EasyModePreset.agcmode", new NotImplementedException()); }
        }

        public override string wbsa
        {
            get { return wbsa_value(MVSIntParse(loudness)); }
            set { throw new MasterException("EasyModePreset.wbsa", new NotImplementedException()); }
        }

        public override string wbsr
        {
            get { return wbsr_value(MVSIntParse(loudness)); }
            set { throw new MasterException("EasyModePreset.wbsr", new NotImplementedException()); }
        }

        public override string wbdrive
        {
            get { return wbdrive_value(MVSIntParse(loudness)); }
            set { throw new MasterException("EasyModePreset.wbdrive", new NotImplementedException()); }
        } 
        
        #endregion

        #region helper methods
        // these return a string with the 'ms' if needed
        private string agcmaxg_value(int id)
        {
            if (id > 0 &&
                id <= agcmaxg_items.Length &&
                agcmaxg_items[(id - 1)].Id == id)
            {
                return agcmaxg_items[(id - 1)].Value;
            }

            return string.Empty;
        }

        private string agcgate_value(int id)
        {
            if (id > 0 &&
                id <= agcgate_items.Length &&
                agcgate_items[(id - 1)].Id == id)
            {
                return agcgate_items[(id - 1)].Value;
            }

            return string.Empty;
        }

        private string agcpslop_value(int id)
        {
            if (id > 0 &&
                id <= agcpslop_items.Length &&
                agcpslop_items[(id - 1)].Id == id)
            {
                return agcpslop_items[(id - 1)].Value;
            }

            return string.Empty;
        }

        private string agcnslop_value(int id)
        {
            if (id > 0 &&
                id <= agcnslop_items.Length &&
                agcnslop_items[(id - 1)].Id == id)
            {
                return agcnslop_items[(id - 1)].Value;
            }

            return string.Empty;
        }

        private string agca_value(int id)
        {
            if (id > 0 &&
                id <= agca_items.Length &&
                agca_items[(id - 1)].Id == id)
            {
                return agca_items[(id - 1)].Value;
            }

            return string.Empty;
        }

        private string agcr_value(int id)
        {
            if (id > 0 &&
                id <= agcr_items.Length &&
                agcr_items[(id - 1)].Id == id)
            {
                return agcr_items[(id - 1)].Value;
            }

            return string.Empty;
        }

        private string agcmode_value(int id)
        {
            if (id > 0 &&
                id <= agcmode_items.Length &&
                agcmode_items[(id - 1)].Id == id)
            {
                return agcmode_items[(id - 1)].Value;
            }

            return string.Empty;
        }

        private string wbsa_value(int id)
        {
            if (id > 0 &&
                id <= wbsa_items.Length &&
                wbsa_items[(id - 1)].Id == id)
            {
                return wbsa_items[(id - 1)].Value;
            }

            return string.Empty;
        }

        private string wbsr_value(int id)
        {
            if (id > 0 &&
                id <= wbsr_items.Length &&
                wbsr_items[(id - 1)].Id == id)
            {
                return wbsr_items[(id - 1)].Value;
            }

            return string.Empty;
        }

        private string wbdrive_value(int id)
        {
            if (id > 0 &&
                id <= wbdrive_items.Length &&
                wbdrive_items[(id - 1)].Id == id)
            {
                return wbdrive_items[(id - 1)].Value;
            }

            return string.Empty;
        } 
        #endregion

        // these return Params 'id' String 'value' pairs as a string array as Easy Mode Combo Box values are assigned on the fly
        #region Easy Mode Property Getter Methods

        public ArrayList capture_range_values(int id)
        {
            return new ArrayList(2)
                       {
                           new string[]
                               {
                                   "agcmaxg",
                                   agcmaxg_value(id)
                               },
                           new string[]
                               {
                                   "agcgate",
                                   agcgate_value(id)
                               }
                       };
        }

        public ArrayList correction_values(int id)
        {
            return new ArrayList(2)
                       {
                           new string[]
                               {
                                   "agcpslop",
                                   agcpslop_value(id)
                               },
                           new string[]
                               {
                                   "agcnslop",
                                   agcnslop_value(id)
                               }
                       };
        }

        public ArrayList correction_speed_values(int id)
        {
            return new ArrayList(3)
                       {
                           new string[]
                               {
                                   "agca",
                                   agca_value(id)
                               },
                           new string[]
                               {
                                   "agcr",
                                   agcr_value(id)
                               },
                           new string[]
                               {
                                   "agcmode",
                                   agcmode_value(id)
                               }
                       };
        }

        public ArrayList loudness_values(int id)
        {
            return new ArrayList(3)
                       {
                           new string[]
                               {
                                   "wbsa",
                                   wbsa_value(id)
                               },
                           new string[]
                               {
                                   "wbsr",
                                   wbsr_value(id)
                               },
                           new string[]
                               {
                                   "wbdrive",
                                   wbdrive_value(id)
                               }
                       };
        }

        #endregion

        // our interface properties
        public string Name
        {
            get { return name; }
            set
            {
                if (!name.Equals(value))
                    name = value;
            }
        }

        public bool Empty
        {
            get { return empty; }
            set { empty = value; }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < ItemList.Length; i++)
            {
                if (ItemList[i] == null)
                    continue;

                yield return new PresetItem(ItemList[i].Param, ItemList[i].Value, ItemList[i].Id);
            }
        }

        #endregion

        public void UpdatePreset(PresetItem p)
        {
            if (p != null)
                ItemList[p.Id] = p;
        }

        public PresetItem GetItem(int index)
        {
            if (index > -1 &&
                index < ItemList.Length)
                return ItemList[index];

            return null;
        }

        public PresetItem GetItem(string param)
        {
            int itemIndex = GetIndex(param);

            if (itemIndex > -1)
                return ItemList[itemIndex];

            return null;
        }

        public PresetItem Identity
        {
            get { return id; }
            set { id = value; }
        }

        #region Overriden Implementations
        public string FormatLog()
        {
            if (!Empty)
                return FormatLogBase();

            return string.Empty;
        }

        public ArrayList FormatTable()
        {
            if (!Empty)
                return FormatTableBase();

            return new ArrayList();
        }

        public ArrayList FormatWrite()
        {
            if (!Empty)
                return FormatWriteBase();

            return new ArrayList();
        }

        public string FormatFile()
        {
            string sFileText = string.Empty;

            if (!Empty)
            {
                sFileText += "//-- Easy Mode Preset File: Do Not Edit --//\r\n";

                sFileText += "base_id " + Identity.Value + "\r\n";

                sFileText += "agca";
                foreach (PresetItem item in this.agca_items)
                    sFileText += " " + item.Value;
                sFileText += "\r\n";

                sFileText += "agcr";
                foreach (PresetItem item in this.agcr_items)
                    sFileText += " " + item.Value;
                sFileText += "\r\n";

                sFileText += "agcmaxg";
                foreach (PresetItem item in this.agcmaxg_items)
                    sFileText += " " + item.Value;
                sFileText += "\r\n";

                sFileText += "agcgate";
                foreach (PresetItem item in this.agcgate_items)
                    sFileText += " " + item.Value;
                sFileText += "\r\n";

                sFileText += "agcpslop";
                foreach (PresetItem item in this.agcpslop_items)
                    sFileText += " " + item.Value;
                sFileText += "\r\n";

                sFileText += "agcnslop";
                foreach (PresetItem item in this.agcnslop_items)
                    sFileText += " " + item.Value;
                sFileText += "\r\n";

                sFileText += "agcmode";
                foreach (PresetItem item in this.agcmode_items)
                    sFileText += " " + item.Value;
                sFileText += "\r\n";

                sFileText += "wbsa";
                foreach (PresetItem item in this.wbsa_items)
                    sFileText += " " + item.Value;
                sFileText += "\r\n";

                sFileText += "wbsr";
                foreach (PresetItem item in this.wbsr_items)
                    sFileText += " " + item.Value;
                sFileText += "\r\n";

                sFileText += "wbdrive";
                foreach (PresetItem item in this.wbdrive_items)
                    sFileText += " " + item.Value;
                sFileText += "\r\n";


                sFileText += "agcag " + agcag + "\r\n";
                sFileText += "agcrg " + agcrg + "\r\n";
                sFileText += "cmpa " + cmpa + "\r\n";
                sFileText += "cmpr " + cmpr + "\r\n";
                sFileText += "cmpon " + cmpon + "\r\n";
                sFileText += "limmode " + limmode + "\r\n";
                sFileText += "limknee " + limknee + "\r\n";
                sFileText += "wblim " + wblim + "\r\n";
                sFileText += "wbgate " + wbgate + "\r\n";
                sFileText += "wbfa " + wbfa + "\r\n";
                sFileText += "wbfr " + wbfr + "\r\n";
                sFileText += "wbrg " + wbrg + "\r\n";
                sFileText += "hflim " + hflim + "\r\n";
                sFileText += "hfr " + hfr + "\r\n";
                sFileText += "aesin " + aesin + "\r\n";
                sFileText += "aesout " + aesout + "\r\n";
                sFileText += "dingain " + dingain + "\r\n";
                sFileText += "halfout " + halfout + "\r\n";
                sFileText += "rate88 " + rate88 + "\r\n";
                sFileText += "aingain " + aingain + "\r\n";
                sFileText += "alogout " + alogout + "\r\n";
                sFileText += "preemp " + preemp + "\r\n";
                sFileText += "t50us " + t50us + "\r\n";
                sFileText += "link " + link + "\r\n";
                sFileText += "alml " + alml + "\r\n";
                sFileText += "almr " + almr + "\r\n";
                sFileText += "almt " + almt + "\r\n";
                sFileText += "hpfilno " + hpfilno + "\r\n";
                sFileText += "capture_range " + capture_range + "\r\n";
                sFileText += "correction " + correction + "\r\n";
                sFileText += "correction_speed " + correction_speed + "\r\n";
                sFileText += "loudness " + loudness;
            }

            return sFileText;
        }

        public bool IsSetupControl(PresetItem p)
        {
            return IsSetupControlBase(p);
        } 
        #endregion

        public override string ToString()
        {
            string sText = "Name [" + Name + "]    ID [" + id.Value + "]\r\n\r\n";

            sText += agcmaxg_items[0].Param + "   ";
            for (int i = 0; i < PI_SIZE; i++)
                sText += agcmaxg_items[i].Value + "  ";
            sText += "\r\n";

            sText += agcgate_items[0].Param + "   ";
            for (int i = 0; i < PI_SIZE; i++)
                sText += agcgate_items[i].Value + "  ";
            sText += "\r\n";

            sText += agcpslop_items[0].Param + "   ";
            for (int i = 0; i < PI_SIZE; i++)
                sText += agcpslop_items[i].Value + "  ";
            sText += "\r\n";

            sText += agcnslop_items[0].Param + "   ";
            for (int i = 0; i < PI_SIZE; i++)
                sText += agcnslop_items[i].Value + "  ";
            sText += "\r\n";

            sText += agca_items[0].Param + "   ";
            for (int i = 0; i < PI_SIZE; i++)
                sText += agca_items[i].Value + "  ";
            sText += "\r\n";

            sText += agcr_items[0].Param + "   ";
            for (int i = 0; i < PI_SIZE; i++)
                sText += agcr_items[i].Value + "  ";
            sText += "\r\n";

            sText += agcmode_items[0].Param + "   ";
            for (int i = 0; i < PI_SIZE; i++)
                sText += agcmode_items[i].Value + "  ";
            sText += "\r\n";

            sText += wbsa_items[0].Param + "   ";
            for (int i = 0; i < PI_SIZE; i++)
                sText += wbsa_items[i].Value + "  ";
            sText += "\r\n";

            sText += wbsr_items[0].Param + "   ";
            for (int i = 0; i < PI_SIZE; i++)
                sText += wbsr_items[i].Value + "  ";
            sText += "\r\n";

            sText += wbdrive_items[0].Param + "   ";
            for (int i = 0; i < PI_SIZE; i++)
                sText += wbdrive_items[i].Value + "  ";
            sText += "\r\n";

            for (int i = 0; i < ItemList.Length; i++)
            {
                if (ItemList[i] == null)
                    continue;

                sText += ItemList[i].Param + ": " + ItemList[i].Value + "\r\n";
            }

            return sText;
        }
    }
}
