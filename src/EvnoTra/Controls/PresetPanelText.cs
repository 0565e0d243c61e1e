/*
 * Draws preset parameters as small bordered two-column tables, or an error message in their place.
 * Setting PresetList clears any error and repaints. Setting Error repaints so the label shows it.
 * On each paint, PaintBorders picks between the label and the tables. When the list holds at least
 * seven groups, it calls PaintGrid once per table. PaintGrid renders a header row plus one row per
 * string pair into an off-screen bitmap, then copies the bitmap onto the control at a fixed
 * position. The third group is split over two tables: its first three rows and the rest.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EvnoTra;
using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Controls
{
    internal class PresetPanelText : UserControl
    {
        private IContainer components;
        private Label presetErrorLabel;
        /// <summary>
        /// Each element is an ArrayList of String[] rows, and each row needs at least two strings,
        /// a first and second column.
        /// </summary>
        private System.Collections.ArrayList alist = new System.Collections.ArrayList();        
        private String error = String.Empty;
        
        public PresetPanelText()
        {
            InitializeComponent();
        }//ctor

        public System.Collections.ArrayList PresetList 
        {
            get
            {
                return this.alist;
            }//end get
            set
            {
                // A new list clears the error so the next paint draws the tables instead of the
                // label.
                error = String.Empty;
                this.alist = value;
                this.Invalidate();
            }//end set
        }//end PresetList

        public String Error
        {
            get
            {
                return this.error;
            }//end get
            set
            {
                // The label's text and visibility are only updated inside painting, so Invalidate
                // is what makes a new error appear.
                this.error = value;
                this.Invalidate();
            }//end set
        }//end Error

        
        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.presetErrorLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // presetErrorLabel
            // 
            this.presetErrorLabel.AutoEllipsis = true;
            this.presetErrorLabel.AutoSize = true;
            this.presetErrorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.presetErrorLabel.ForeColor = System.Drawing.Color.DimGray;
            this.presetErrorLabel.Location = new System.Drawing.Point(10, 70);
            this.presetErrorLabel.Margin = new System.Windows.Forms.Padding(0);
            this.presetErrorLabel.MaximumSize = new System.Drawing.Size(565, 17);
            this.presetErrorLabel.Name = "presetErrorLabel";
            this.presetErrorLabel.Size = new System.Drawing.Size(0, 16);
            this.presetErrorLabel.TabIndex = 0;
            this.presetErrorLabel.Visible = false;
            // 
            // PresetPanelText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.presetErrorLabel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PresetPanelText";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(585, 175);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Font font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

        /// <summary>
        /// Every read returns the same 8 pt font, whatever Font was assigned, and cell text is
        /// drawn with it.
        /// </summary>
        public override Font Font
        {
            get
            {
                return font;
            }//end get
        }//Font

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            this.PaintBorders(e);
        }//OnPaint

        private void PaintBorders(PaintEventArgs e)
        {
            if (!String.IsNullOrEmpty(this.error))
            {
                this.presetErrorLabel.Visible = true;
                this.presetErrorLabel.Text = error;
            }
            else
            {
                this.presetErrorLabel.Visible = false;
                this.presetErrorLabel.Text = String.Empty;
                // Indices 0 to 6 are read below, so with fewer than seven groups no tables are
                // drawn at all.
                if (this.PresetList != null && this.PresetList.Count >= 7)
                {
                    System.Collections.ArrayList data = new System.Collections.ArrayList();
                    System.Collections.ArrayList temp = new System.Collections.ArrayList();
                    // Tables sit in columns at x 9, 125, 241, 357 and 473, each 116 apart, which
                    // leaves a 7-pixel gap beside every 109-pixel-wide table.
                    this.PaintGrid(e, ((System.Collections.ArrayList)PresetList[0]), "AGC", 9, 8);
                    this.PaintGrid(e, ((System.Collections.ArrayList)PresetList[1]), "Compressor", 125, 8);
                    // The third group's first three rows form a Limiter table under Compressor at
                    // y 88, and any further rows form a second Limiter table in the next column;
                    // data needs at least three rows or data[idx] throws.
                    data = (System.Collections.ArrayList)PresetList[2];
                    for (int idx = 0; idx < 3; idx++)
                    {
                        temp.Add(data[idx]);
                    }//rof
                    this.PaintGrid(e, temp, "Limiter", 125, 88);
                    temp.Clear();
                    for (int idx = 3; idx < data.Count; idx++)
                    {
                        temp.Add(data[idx]);
                    }//rof
                    this.PaintGrid(e, temp, "Limiter", 241, 8);
                    temp.Clear();
                    // Groups are placed out of index order: 4 and 5 share the fourth column, 3 and
                    // 6 the fifth.
                    this.PaintGrid(e, ((System.Collections.ArrayList)PresetList[4]), "Input", 357, 8);
                    this.PaintGrid(e, ((System.Collections.ArrayList)PresetList[5]), "Preemphasis", 357, 120);
                    this.PaintGrid(e, ((System.Collections.ArrayList)PresetList[3]), "System", 473, 8);
                    this.PaintGrid(e, ((System.Collections.ArrayList)PresetList[6]), "Output", 473, 104);
                }//fi
            }//fi
        }//PaintBorders

        private void PaintGrid(PaintEventArgs e, System.Collections.ArrayList list, String header, int xcoord, int ycoord)
        {
            int row = 16;
            int width = 109;
            // One 16-pixel header row plus one per data row, plus 1 so the outline fits; for 4
            // rows, (4+1)*16+1 = 81.
            int height = ((list.Count + 1) * row + 1);
            int bitmapWidth = width - 1;
            int bitmapHeight = height - 1;
            int cellHeight = row;
            Bitmap b = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(b);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            //draw table outline
            Rectangle rect = new Rectangle(0, 0, bitmapWidth, bitmapHeight);
            // DrawRectangle with width 108 and height 80 covers pixels 0 to 108 and 0 to 80, which
            // is why the bitmap is one pixel larger in each direction.
            g.DrawRectangle(Pens.DimGray, rect);
            int rows_count = list.Count;
            int start = 0;
            int start2 = cellHeight;
            // One horizontal line per data row at y 16, 32, 48 and so on; the first separates the
            // header, and the outline closes the last row.
            for (int idx = 0; idx < rows_count; idx++)
            {
                g.DrawLine(Pens.DimGray, start, start2, bitmapWidth, start2);
                start2 += cellHeight;
            }//rof
            // The column divider runs from below the header down; with bitmapWidth 108 it sits at
            // x 57.
            g.DrawLine(Pens.DimGray, (bitmapWidth / 2) + 3, cellHeight, (bitmapWidth / 2) + 3, bitmapHeight);

            
            #region Header
            SizeF headerStringSize = new SizeF();
            Font headerFont = new Font("Microsoft Sans Serif", 8, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // Measured on the control's Graphics, limited to the table width, then centred: left =
            // (108 - width) / 2, top = (16 - height) / 2.
            headerStringSize = e.Graphics.MeasureString(header, headerFont, bitmapWidth);
            float leftHeader = ((bitmapWidth - headerStringSize.Width) / 2);
            float topHeader = ((cellHeight - headerStringSize.Height) / 2);
            g.DrawString(header, headerFont, Brushes.DimGray, leftHeader, topHeader);
            #endregion

            #region Col 1 - Col 2
            float x = 3;
            float y = cellHeight + 1;
            for (int idx = 0; idx < rows_count; idx++)
            {
                // The cast throws if a row is not a String[], and fewer than two strings makes
                // row_data[1] throw.
                String[] row_data = (String[])list[idx];
                String c1 = row_data[0];
                String c2 = row_data[1];
                g.DrawString(c1, this.Font, Brushes.DimGray, x, y);
                // Second-column text starts at 108 / 2 + 6 = 60, three pixels right of the
                // divider, and x is reset to 3 for the next row.
                x = (rect.Width / 2) + 6;
                g.DrawString(c2, this.Font, Brushes.DimGray, x, y);
                x = 3;
                y += cellHeight;
            }//rof
            #endregion

            // A new bitmap, Graphics and bold font are made on every call, so all three are
            // disposed once the bitmap is copied.
            e.Graphics.DrawImageUnscaled(b, xcoord, ycoord);
            headerFont.Dispose();
            g.Dispose();
            b.Dispose();
        }//PaintGrid

    }//class PresetPanelText
}//namespace
