/*
 * A WinForms user control that draws a 7-by-8 grid of day numbers 1–31 and month names on a black
 * back buffer, with start and end time pickers below it. Cell ids run row by row from 0 to 55, and
 * the byte array daystate, indexed by those ids, holds all selection state; painting, hit testing,
 * the Days and Months strings and the menu commands all read or write it. A left click goes
 * through ComputePosition to an id, flips its byte, repaints and raises onClickHandler with a mode
 * number. Menu commands and time changes raise the same event with their own modes. The layout
 * fields are read by both the painter and the hit test, so the two stay in step only while both
 * use them the same way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace daymonthpickercontrol
{
    /// <summary>
    /// Summary description for DayMonthPicker.
    /// </summary>
    public class DayMonthPicker : System.Windows.Forms.UserControl
    {      
        /// <summary>
        /// Container that owns the three context menus, so disposing it in Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Layout shared by DayMonthPicker_Paint and ComputePosition. The horizontal pitch is
        /// m_width plus m_rowspacing (22 + 6 = 28) and the vertical pitch is m_height plus
        /// m_colspacing (16 + 4 = 20), so changing a value moves both the drawing and the click
        /// targets.
        /// </summary>
        int m_xoff=12;
        int m_yoff=8;
        /// <summary>
        /// 8 rows by 7 columns give ids 0 to 55; the month ids 42–54 sit in the last two rows.
        /// </summary>
        int m_rows=8;
        int m_cols=7;
        int m_width=22;
        int m_height=16;
        int m_colspacing = 4;
        int m_rowspacing = 6;
        /// <summary>
        /// These flags hide cells both in painting and in ComputePosition; the bytes of hidden
        /// cells in daystate are kept.
        /// </summary>
        bool m_drawdays = true;
        bool m_drawmonths = true;
        string m_days = "";
        string m_months = "";


        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem selectAllDaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllMonthsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectTodayToolStripMenuItem;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem setTimeToNowToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem setTimeToNowToolStripMenuItem;
        private Label label1;
        private Label label2;
        private Bitmap myBitmap;

        /// <summary>
        /// Off-screen image that each paint fills completely and then copies to the screen in one
        /// call.
        /// </summary>
        Bitmap m_backBuffer;

        public DayMonthPicker()
        {
            
            // 64 bytes cover every grid id 0–55; a byte of 1 marks a selected cell.
            daystate = new byte[64];
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
                // myBitmap is created in DayMonthPicker_Load.
                if (myBitmap != null)
                {
                    myBitmap.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllDaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllMonthsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectTodayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setTimeToNowToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setTimeToNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllDaysToolStripMenuItem,
            this.selectAllMonthsToolStripMenuItem,
            this.clearAllToolStripMenuItem,
            this.selectTodayToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(167, 92);
            // 
            // selectAllDaysToolStripMenuItem
            // 
            this.selectAllDaysToolStripMenuItem.Name = "selectAllDaysToolStripMenuItem";
            this.selectAllDaysToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.selectAllDaysToolStripMenuItem.Text = "Select All Days";
            this.selectAllDaysToolStripMenuItem.Click += new System.EventHandler(this.selectAllDaysToolStripMenuItem_Click);
            // 
            // selectAllMonthsToolStripMenuItem
            // 
            this.selectAllMonthsToolStripMenuItem.Name = "selectAllMonthsToolStripMenuItem";
            this.selectAllMonthsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.selectAllMonthsToolStripMenuItem.Text = "Select All Months";
            this.selectAllMonthsToolStripMenuItem.Click += new System.EventHandler(this.selectAllMonthsToolStripMenuItem_Click);
            // 
            // clearAllToolStripMenuItem
            // 
            this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
            this.clearAllToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.clearAllToolStripMenuItem.Text = "Clear All";
            this.clearAllToolStripMenuItem.Click += new System.EventHandler(this.clearAllToolStripMenuItem_Click);
            // 
            // selectTodayToolStripMenuItem
            // 
            this.selectTodayToolStripMenuItem.Name = "selectTodayToolStripMenuItem";
            this.selectTodayToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.selectTodayToolStripMenuItem.Text = "Select Today";
            this.selectTodayToolStripMenuItem.Click += new System.EventHandler(this.selectTodayToolStripMenuItem_Click);
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.ContextMenuStrip = this.contextMenuStrip2;
            this.dateTimePickerStart.CustomFormat = "h:mm tt";
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerStart.Location = new System.Drawing.Point(3, 178);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.ShowUpDown = true;
            this.dateTimePickerStart.Size = new System.Drawing.Size(93, 20);
            this.dateTimePickerStart.TabIndex = 2;
            this.dateTimePickerStart.ValueChanged += new System.EventHandler(this.dateTimePickerStart_ValueChanged);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setTimeToNowToolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(163, 26);
            // 
            // setTimeToNowToolStripMenuItem1
            // 
            this.setTimeToNowToolStripMenuItem1.Name = "setTimeToNowToolStripMenuItem1";
            this.setTimeToNowToolStripMenuItem1.Size = new System.Drawing.Size(162, 22);
            this.setTimeToNowToolStripMenuItem1.Text = "Set Time to Now";
            this.setTimeToNowToolStripMenuItem1.Click += new System.EventHandler(this.setTimeToNowToolStripMenuItem1_Click);
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.ContextMenuStrip = this.contextMenuStrip3;
            this.dateTimePickerEnd.CustomFormat = "h:mm tt";
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(113, 177);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.ShowUpDown = true;
            this.dateTimePickerEnd.Size = new System.Drawing.Size(82, 20);
            this.dateTimePickerEnd.TabIndex = 3;
            this.dateTimePickerEnd.ValueChanged += new System.EventHandler(this.dateTimePickerEnd_ValueChanged);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setTimeToNowToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(193, 26);
            // 
            // setTimeToNowToolStripMenuItem
            // 
            this.setTimeToNowToolStripMenuItem.Name = "setTimeToNowToolStripMenuItem";
            this.setTimeToNowToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.setTimeToNowToolStripMenuItem.Text = "Set Time to +1 Minute";
            this.setTimeToNowToolStripMenuItem.Click += new System.EventHandler(this.setTimeToNowToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(25, 162);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Start Time";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(127, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "End Time";
            // 
            // DayMonthPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePickerEnd);
            this.Controls.Add(this.dateTimePickerStart);
            this.Name = "DayMonthPicker";
            this.Size = new System.Drawing.Size(211, 200);
            this.Load += new System.EventHandler(this.DayMonthPicker_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DayMonthPicker_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DayMonthPicker_MouseDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Mode values raised by the code: 1 for day clicks and the menu selection commands, 2 for
        /// month clicks, 3 for start-time changes, 4 for end-time changes.
        /// </summary>
        public delegate void ClickHandler(int mode);

        /// <summary>
        /// Backing delegate for onClickHandler; it is null while nothing is subscribed.
        /// </summary>
        private ClickHandler m_clickHandler;

        public event ClickHandler onClickHandler
        {
            add
            {
                ClickHandler oldhandler;
                ClickHandler currenthandler;
                // Builds the combined delegate from a snapshot and stores it only if the field
                // still holds that snapshot. If another thread swapped the field in between,
                // CompareExchange returns the other value and the loop retries, so no subscription
                // is lost.
                do
                {
                    oldhandler = m_clickHandler;
                    ClickHandler newhandler = (ClickHandler)Delegate.Combine(oldhandler, value);
                    currenthandler = System.Threading.Interlocked.CompareExchange(ref m_clickHandler, newhandler, oldhandler);
                } while (currenthandler != oldhandler);
            }
            remove
            {
                ClickHandler oldhandler;
                ClickHandler currenthandler;

                do
                {
                    oldhandler = m_clickHandler;
                    // Delegate.Remove drops the last matching entry; removing a handler that was
                    // never added leaves the list unchanged.
                    ClickHandler newhandler = (ClickHandler)Delegate.Remove(oldhandler, value);
                    currenthandler = System.Threading.Interlocked.CompareExchange(ref m_clickHandler, newhandler, oldhandler);
                } while (currenthandler != oldhandler);
            }

        }

        /// <summary>
        /// Calls every subscriber in subscription order with the mode; does nothing when there are
        /// none.
        /// </summary>
        [Category("Action")]
        [Description("Fires when the Submit button is clicked.")]
        protected virtual void OnSubmitClicked(int mode)
        {
            if (m_clickHandler != null)
            {
                m_clickHandler(mode);
            }
        }

        /// <summary>
        /// Setting false also stops ComputePosition from returning month ids, so hidden months
        /// cannot be toggled by clicks.
        /// </summary>
        public bool ShowMonths
        {
            get
            {
                return m_drawmonths;
            }
            set
            {
                m_drawmonths = value;
                this.Invalidate();
            }
        }

        public bool ShowDays
        {
            get
            {
                return m_drawdays;
            }
            set
            {
                m_drawdays = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Reads and writes the start picker directly. Only h:mm tt is displayed, but the full
        /// DateTime, date included, is returned. A set that changes the value raises ValueChanged
        /// and so mode 3.
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return this.dateTimePickerStart.Value;
            }
            set
            {

                this.dateTimePickerStart.Value=value;
            }
        }
        public DateTime EndDate
        {
            get
            {
                return this.dateTimePickerEnd.Value;
            }
            set
            {
                this.dateTimePickerEnd.Value=value;
            }
        }
        /// <summary>
        /// Zeroes the day and month bytes and repaints, but raises no event; it always returns 0.
        /// </summary>
        public int ClearAll()
        {
            int i=0;
            for(i=1;i<=31;i++)
            {
                daystate[i]=0;
            }
            for(i=42;i<=47;i++)
            {
                daystate[i]=0;
            }
            for(i=49;i<=54;i++)
            {
                daystate[i]=0;
            }
            this.Invalidate();
            return 0;
        }
        /// <summary>
        /// The getter lists selected days in ascending order, each preceded by a comma, for example
        /// days 3 and 15 give ",3,15", and no selection gives "".
        /// </summary>
        [Category("Days")]
        [Description("Set or get a comma delimited set of days")]
        public string Days
        {
            get
            {
                m_days="";
                for(int i=1;i<=31;i++)
                {
                    if(daystate[i]==1)
                    {
                        m_days=m_days+","+i.ToString();
                    }
                }
                return m_days;
            }
            set
            {
                int n;
                foreach(string s in value.Split(','))
                {
                    // Empty pieces are skipped, so the getter's leading comma reads back
                    // correctly. int.Parse throws on a piece that is not an integer, and pieces
                    // before it stay set. Values outside 1–31 are ignored. Nothing is cleared, so
                    // to replace the selection call ClearAll first (it clears months as well).
                    if(s!="")
                    {
                        n=int.Parse(s);
                        if(n>=1 && n<=31)
                        {
                            daystate[n]=1;
                        }
                    }
                }
                // Reassigns through the getter so m_days holds the same form the getter returns.
                m_days=Days;
                this.Invalidate();
            }
        }
        public string Months
        {
            get
            {
                m_months="";
                int i;
                // Ids 42–47 become months 1–6 (i - 41) and ids 49–54 become 7–12 (i - 42), so Feb
                // and Aug selected give ",2,8".
                for(i=42;i<=47;i++)
                {
                    if(daystate[i]==1)
                    {
                        m_months=m_months+","+(i-41).ToString();
                    }
                }
                for(i=49; i<=54; i++)
                {
                    if(daystate[i]==1)
                    {
                        m_months=m_months+","+(i-42).ToString();
                    }
                }
                return m_months;
            }
            // Adds months without clearing the others, in the same way as the Days setter.
            set
            {
                int n;
                foreach(string s in value.Split(','))
                {
                    if(s!="")
                    {
                        n=int.Parse(s);
                        if(n>=1 && n<=12)
                        {
                            // Months 1–6 map to ids 42–47 (3 to 44) and 7–12 to ids 49–54 (7 to
                            // 49), skipping id 48, the first cell of the last row.
                            if(n>=1 && n<=6)
                            {
                                daystate[n+41]=1;
                            }
                            else
                            {
                                daystate[n+42]=1;
                            }
                        }
                    }
                }
                m_months=Months;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Maps a client point to a cell index id = column + row*7 on the 7x8 grid, or -1 for a
        /// point outside it, on a cell with no meaning or on a hidden day or month. Each cell is
        /// 28 wide and 20 high; the point is first shifted by the offsets and then by 9 and 6 so a
        /// band before each cell also counts as that cell.
        /// </summary>
        public int ComputePosition(int x, int y)
        {
            x=x-m_xoff;
            y=y-m_yoff;
            int cell_width=m_width+m_rowspacing;
            int cell_height=m_height+m_colspacing;
            // Example: a click at (40, 30) gives x = 40 - 12 + 9 = 37 and y = 30 - 8 + 6 = 28, so
            // qx = 1 and qy = 1 and id = 8, the cell painted at (34, 24).
            x=x+m_rowspacing+m_rowspacing/2;
            y=y+m_colspacing+m_colspacing/2;

            int qx=x/cell_width;
            int qy=y/cell_height;
            // For a point inside the client area the shifted values are at least -3, and integer
            // division truncates toward zero, so qx and qy are never negative.
            if(qx>=m_cols)return -1;
            if(qy>=m_rows)return -1;

            int id=qx+qy*m_cols;
            // Ids 0, 32–41, 48 and 55 are drawn black and fall through to -1, as do ids whose
            // section is hidden.
            if(m_drawdays && id>=1 && id <=31)return id;
            if(m_drawmonths && id >= 42 && id <= 47) return id;
            if(m_drawmonths && id >= 49 && id <= 54) return id;
            return -1;
        }


        private void buttonOk_Click(object sender, EventArgs e)
        {
            int m=1;
            m=m+1;
        }

        
        private void DayMonthPicker_Load(object sender, EventArgs e)
        {
            myBitmap = new Bitmap(this.ClientRectangle.Width, this.ClientRectangle.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(myBitmap);
            g.Clear(Color.White);
            g.Dispose();
        }

        /// <summary>
        /// Left empty so the background is not erased before Paint; the paint handler covers the
        /// whole client area from the back buffer, and erasing first would cause flicker.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }
        
        private void DayMonthPicker_Paint(object sender, PaintEventArgs e)
        {
            // The buffer is made at the size the client has and made anew when that size changes.
            if (m_backBuffer == null || m_backBuffer.Size != this.ClientSize)
            {
                if (m_backBuffer != null) m_backBuffer.Dispose();
                m_backBuffer = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
            }

            Graphics gBuff = Graphics.FromImage(m_backBuffer);

            int cdx, cdy;
            cdx=this.ClientSize.Width;
            cdy=this.ClientSize.Height;
            Font letterfont = new Font("Microsoft Sans Serif", 8.25F);
            Font monthfont = new Font("Microsoft Sans Serif", 8.0F);
            Pen redPen = new Pen(Color.Red, 3);

            // Black fill leaves unused ids 0, 32–41, 48 and 55 as plain background.
            gBuff.FillRectangle(Brushes.Black, 0, 0, cdx, cdy);
            // n counts cells row by row, so it equals qx + qy * 7 from ComputePosition for the
            // same cell.
            int n=0;
            int i,j;
            SolidBrush brush;
            int xx;
            int yy;
            string s;
            for(j=0;j<this.m_rows;j++)
            {
                for(i=0;i<this.m_cols;i++)
                {
                    brush = new SolidBrush(Color.FromArgb(127, 127, 127));
                    // The cell origin works out to xx = 28i + 6 and yy = 20j + 4; i = 0 and j = 0
                    // give (6, 4), and i = 1 and j = 1 give (34, 24).
                    xx=i*m_width;
                    xx=xx+(i-1)*m_rowspacing;
                    xx=xx+m_xoff;
                    yy=j*m_height;
                    yy=yy+(j-1)*m_colspacing;
                    yy=yy+m_yoff;
                    if(m_drawdays)
                    {
                        if(n>=1 && n<=31)
                        {
                            gBuff.FillRectangle(brush,xx,yy,this.m_width, this.m_height);
                            gBuff.DrawString(""+n, letterfont, Brushes.White, new PointF(xx,yy));
                            if(daystate[n]==1)
                            {
                                // A selected cell gets a red ellipse over its gray rectangle and
                                // label.
                                gBuff.DrawEllipse(redPen, xx, yy, m_width, m_height);
                            }
                        }
                    }
                    if(m_drawmonths)
                    {
                        // && binds tighter than ||, so this is true for either month range.
                        if(n>=42 && n<=47 || n>=49 && n<=54)
                        {
                            gBuff.FillRectangle(brush,xx,yy,this.m_width, this.m_height);
                            switch(n)
                            {
                                case 42: s="Jan"; break;
                                case 43: s="Feb"; break;
                                case 44: s="Mar"; break;
                                case 45: s="Apr"; break;
                                case 46: s="May"; break;
                                case 47: s="Jun"; break;
                                case 49: s="Jul"; break;
                                case 50: s="Aug"; break;
                                case 51: s="Sep"; break;
                                case 52: s="Oct"; break;
                                case 53: s="Nov"; break;
                                case 54: s="Dec"; break;
                                default: s="";break;
                            }
                            gBuff.DrawString(s, monthfont, Brushes.White, new PointF(xx,yy));
                            if(daystate[n]==1)
                            {
                                gBuff.DrawEllipse(redPen, xx, yy, m_width, m_height);
                            }
                        }
                    }
                    // A new brush is made for every cell, so it is released here for every cell,
                    // drawn or not.
                    brush.Dispose();
                    n=n+1;
                }
            }
            gBuff.Dispose();
            letterfont.Dispose();
            monthfont.Dispose();
            redPen.Dispose();
            e.Graphics.DrawImageUnscaled(m_backBuffer, 0, 0);
        }
        private void DayMonthPicker_MouseDown(object sender, MouseEventArgs e)
        {
            int n;
            
            // Other buttons return here; the right button opens contextMenuStrip1 through the
            // control's ContextMenuStrip.
            if (e.Button != MouseButtons.Left)
                return;

            // -1 means a point off the grid, an unused cell or a hidden section, and nothing
            // changes.
            n=this.ComputePosition(e.X,e.Y);
            if(n==-1)return;
            if(daystate[n]==0)
            {
                daystate[n]=1;
            }
            else
            {
                daystate[n]=0;
            }

            this.Invalidate();

            // Day ids raise mode 1; every other id returned by ComputePosition is a month and
            // raises mode 2.
            if (n >= 1 && n <= 31)
            {
                this.OnSubmitClicked(1);
            }
            else
            {
                this.OnSubmitClicked(2);
            }

        }
        byte[] daystate;
        public int caller;
        /// <summary>
        /// Sets every day without touching months, then repaints and raises mode 1.
        /// </summary>
        private void selectAllDaysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = 0;
            for (i = 1; i <= 31; i++)
            {
                this.daystate[i] = 1;
            }
            this.Invalidate();
            this.OnSubmitClicked(1);
        }

        private void selectAllMonthsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = 0;

            for (i = 42; i <= 47; i++)
            {
                daystate[i] = 1;
            }
            for (i = 49; i <= 54; i++)
            {
                daystate[i] = 1;
            }
            // Raises mode 1, not the 2 that a month click raises.
            this.OnSubmitClicked(1);
            this.Invalidate();
        }

        /// <summary>
        /// Clears all days and months, then selects today's day and month from DateTime.Now; Day is
        /// always 1–31 and Month 1–12, so one of the two month branches always applies. Returns 0.
        /// </summary>
        public int SelectToday()
        {
            int i = 0;
            for (i = 42; i <= 47; i++)
            {
                daystate[i] = 0;
            }
            for (i = 49; i <= 54; i++)
            {
                daystate[i] = 0;
            }
            for (i = 1; i <= 31; i++)
            {
                daystate[i] = 0;
            }

            DateTime tm = DateTime.Now;
            int day = tm.Day;
            int mon = tm.Month;
            daystate[day] = 1;
            if(mon>=1 && mon <=6)
            {
                daystate[mon+41] = 1;
            }
            if (mon >= 7 && mon <= 12)
            {
                daystate[mon + 42] = 1;
            }
            this.Invalidate();
            this.OnSubmitClicked(1);
            return 0;

        }
        private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ClearAll();
            this.OnSubmitClicked(1);
        }

        private void selectTodayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SelectToday();
        }

        public void SelectNow()
        {
            // Changing Value also raises ValueChanged, so when the time differs, subscribers
            // receive mode 3 twice.
            this.dateTimePickerStart.Value = DateTime.Now;
            this.OnSubmitClicked(3);
        }
        private void setTimeToNowToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SelectNow();
        }

        public void SelectNowPlus(Int32 secs)
        {
            // secs may be negative, which gives an earlier time; the menu passes 60. As in
            // SelectNow, ValueChanged can add a second mode 4 event.
            this.dateTimePickerEnd.Value = DateTime.Now.AddSeconds(secs);
            this.OnSubmitClicked(4);
        }
        private void setTimeToNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectNowPlus(60);
        }

        /// <summary>
        /// Runs for user edits and also for changes made through StartDate or SelectNow.
        /// </summary>
        private void dateTimePickerStart_ValueChanged(object sender, EventArgs e)
        {
            this.OnSubmitClicked(3);
        }

        private void dateTimePickerEnd_ValueChanged(object sender, EventArgs e)
        {
            this.OnSubmitClicked(4);
        }
    }
}
