namespace ProxyChecker
{
    public partial class Form1 : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.ListView1 = new global::System.Windows.Forms.ListView();
            this.ColumnHeader1 = new global::System.Windows.Forms.ColumnHeader();
            this.ColumnHeader2 = new global::System.Windows.Forms.ColumnHeader();
            this.ContextMenuStrip1 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.CopyToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.Button1 = new global::System.Windows.Forms.Button();
            this.Button2 = new global::System.Windows.Forms.Button();
            this.Button3 = new global::System.Windows.Forms.Button();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.Label3 = new global::System.Windows.Forms.Label();
            this.Label4 = new global::System.Windows.Forms.Label();
            this.BackgroundWorker1 = new global::System.ComponentModel.BackgroundWorker();
            this.Button4 = new global::System.Windows.Forms.Button();
            this.Button5 = new global::System.Windows.Forms.Button();
            this.Button6 = new global::System.Windows.Forms.Button();
            this.ProgressBar1 = new global::System.Windows.Forms.ProgressBar();
            this.LinkLabel1 = new global::System.Windows.Forms.LinkLabel();
            this.ContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();

            this.ListView1.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] { this.ColumnHeader1, this.ColumnHeader2 });
            this.ListView1.ContextMenuStrip = this.ContextMenuStrip1;
            this.ListView1.FullRowSelect = true;
            this.ListView1.GridLines = true;
            this.ListView1.Location = new global::System.Drawing.Point(0, 0);
            this.ListView1.Name = "ListView1";
            this.ListView1.Size = new global::System.Drawing.Size(309, 201);
            this.ListView1.TabIndex = 0;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = global::System.Windows.Forms.View.Details;

            this.ColumnHeader1.Text = "IP";
            this.ColumnHeader1.Width = 207;

            this.ColumnHeader2.Text = "Port";
            this.ColumnHeader2.Width = 79;

            this.ContextMenuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.CopyToolStripMenuItem });
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new global::System.Drawing.Size(103, 26);

            this.CopyToolStripMenuItem.Image = (global::System.Drawing.Image)resources.GetObject("CopyToolStripMenuItem.Image");
            this.CopyToolStripMenuItem.Name = "CopyToolStripMenuItem";
            this.CopyToolStripMenuItem.Size = new global::System.Drawing.Size(102, 22);
            this.CopyToolStripMenuItem.Text = "Copy";
            this.CopyToolStripMenuItem.Click += new global::System.EventHandler(this.CopyToolStripMenuItem_Click);

            this.Button1.Image = (global::System.Drawing.Image)resources.GetObject("Button1.Image");
            this.Button1.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.Button1.Location = new global::System.Drawing.Point(12, 241);
            this.Button1.Name = "Button1";
            this.Button1.Size = new global::System.Drawing.Size(87, 27);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "Open";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new global::System.EventHandler(this.Button1_Click);

            this.Button2.Image = (global::System.Drawing.Image)resources.GetObject("Button2.Image");
            this.Button2.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.Button2.Location = new global::System.Drawing.Point(105, 241);
            this.Button2.Name = "Button2";
            this.Button2.Size = new global::System.Drawing.Size(87, 27);
            this.Button2.TabIndex = 2;
            this.Button2.Text = "Check";
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Click += new global::System.EventHandler(this.Button2_Click);

            this.Button3.Image = (global::System.Drawing.Image)resources.GetObject("Button3.Image");
            this.Button3.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.Button3.Location = new global::System.Drawing.Point(198, 241);
            this.Button3.Name = "Button3";
            this.Button3.Size = new global::System.Drawing.Size(87, 27);
            this.Button3.TabIndex = 3;
            this.Button3.Text = "Export";
            this.Button3.UseVisualStyleBackColor = true;
            this.Button3.Click += new global::System.EventHandler(this.Button3_Click);

            this.Label1.AutoSize = true;
            this.Label1.ForeColor = global::System.Drawing.Color.FromArgb(0, 192, 0);
            this.Label1.Location = new global::System.Drawing.Point(99, 220);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(13, 13);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "0";

            this.Label2.AutoSize = true;
            this.Label2.Location = new global::System.Drawing.Point(9, 220);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(70, 13);
            this.Label2.TabIndex = 5;
            this.Label2.Text = "Valid Proxies:";

            this.Label3.AutoSize = true;
            this.Label3.Location = new global::System.Drawing.Point(9, 204);
            this.Label3.Name = "Label3";
            this.Label3.Size = new global::System.Drawing.Size(83, 13);
            this.Label3.TabIndex = 6;
            this.Label3.Text = "Loaded Proxies:";

            this.Label4.AutoSize = true;
            this.Label4.Location = new global::System.Drawing.Point(99, 204);
            this.Label4.Name = "Label4";
            this.Label4.Size = new global::System.Drawing.Size(13, 13);
            this.Label4.TabIndex = 7;
            this.Label4.Text = "0";

            this.Button4.Enabled = false;
            this.Button4.Image = (global::System.Drawing.Image)resources.GetObject("Button4.Image");
            this.Button4.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.Button4.Location = new global::System.Drawing.Point(105, 274);
            this.Button4.Name = "Button4";
            this.Button4.Size = new global::System.Drawing.Size(87, 27);
            this.Button4.TabIndex = 8;
            this.Button4.Text = "Stop";
            this.Button4.UseVisualStyleBackColor = true;
            this.Button4.Click += new global::System.EventHandler(this.Button4_Click);

            this.Button5.Enabled = false;
            this.Button5.Image = (global::System.Drawing.Image)resources.GetObject("Button5.Image");
            this.Button5.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.Button5.Location = new global::System.Drawing.Point(12, 274);
            this.Button5.Name = "Button5";
            this.Button5.Size = new global::System.Drawing.Size(87, 27);
            this.Button5.TabIndex = 9;
            this.Button5.Text = "Pause";
            this.Button5.UseVisualStyleBackColor = true;
            this.Button5.Click += new global::System.EventHandler(this.Button5_Click);

            this.Button6.Enabled = false;
            this.Button6.Image = (global::System.Drawing.Image)resources.GetObject("Button6.Image");
            this.Button6.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.Button6.Location = new global::System.Drawing.Point(198, 274);
            this.Button6.Name = "Button6";
            this.Button6.Size = new global::System.Drawing.Size(87, 27);
            this.Button6.TabIndex = 10;
            this.Button6.Text = "Continue";
            this.Button6.UseVisualStyleBackColor = true;
            this.Button6.Click += new global::System.EventHandler(this.Button6_Click);

            this.ProgressBar1.Location = new global::System.Drawing.Point(10, 308);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new global::System.Drawing.Size(275, 23);
            this.ProgressBar1.TabIndex = 11;

            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.Location = new global::System.Drawing.Point(205, 334);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new global::System.Drawing.Size(87, 13);
            this.LinkLabel1.TabIndex = 13;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "Visit Galtalor";
            this.LinkLabel1.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);

            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(291, 347);
            this.Controls.Add(this.Button6);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.LinkLabel1);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.ListView1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "Proxy Checker v1.0 by Belnorel";
            this.ContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Properties

        internal virtual global::System.Windows.Forms.ListView ListView1 { get; set; }
        internal virtual global::System.Windows.Forms.ColumnHeader ColumnHeader1 { get; set; }
        internal virtual global::System.Windows.Forms.ColumnHeader ColumnHeader2 { get; set; }
        internal virtual global::System.Windows.Forms.Button Button1 { get; set; }
        internal virtual global::System.Windows.Forms.Button Button2 { get; set; }
        internal virtual global::System.Windows.Forms.Button Button3 { get; set; }
        internal virtual global::System.Windows.Forms.Label Label1 { get; set; }
        internal virtual global::System.Windows.Forms.Label Label2 { get; set; }
        internal virtual global::System.Windows.Forms.Label Label3 { get; set; }
        internal virtual global::System.Windows.Forms.Label Label4 { get; set; }
        internal virtual global::System.ComponentModel.BackgroundWorker BackgroundWorker1 { get; set; }
        internal virtual global::System.Windows.Forms.Button Button4 { get; set; }
        internal virtual global::System.Windows.Forms.Button Button5 { get; set; }
        internal virtual global::System.Windows.Forms.Button Button6 { get; set; }
        internal virtual global::System.Windows.Forms.ProgressBar ProgressBar1 { get; set; }
        internal virtual global::System.Windows.Forms.ContextMenuStrip ContextMenuStrip1 { get; set; }
        internal virtual global::System.Windows.Forms.ToolStripMenuItem CopyToolStripMenuItem { get; set; }
        internal virtual global::System.Windows.Forms.LinkLabel LinkLabel1 { get; set; }

        #endregion

    }
}
