namespace fireWallParser
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.bConvert = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbKerioPath = new System.Windows.Forms.TextBox();
            this.tbAgnitumPath = new System.Windows.Forms.TextBox();
            this.bOpenKerio = new System.Windows.Forms.Button();
            this.bOpenAgnitum = new System.Windows.Forms.Button();
            this.tbOutput = new System.Windows.Forms.TextBox();
            this.ofdKerio = new System.Windows.Forms.OpenFileDialog();
            this.ofdAgnitum = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bConvert
            // 
            this.bConvert.Location = new System.Drawing.Point(448, 15);
            this.bConvert.Name = "bConvert";
            this.bConvert.Size = new System.Drawing.Size(126, 76);
            this.bConvert.TabIndex = 0;
            this.bConvert.Text = "Convert";
            this.bConvert.UseVisualStyleBackColor = true;
            this.bConvert.Click += new System.EventHandler(this.bConvert_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Kerio file:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Agnitum file:";
            // 
            // tbKerioPath
            // 
            this.tbKerioPath.Location = new System.Drawing.Point(92, 15);
            this.tbKerioPath.Name = "tbKerioPath";
            this.tbKerioPath.Size = new System.Drawing.Size(243, 26);
            this.tbKerioPath.TabIndex = 3;
            // 
            // tbAgnitumPath
            // 
            this.tbAgnitumPath.Location = new System.Drawing.Point(119, 65);
            this.tbAgnitumPath.Name = "tbAgnitumPath";
            this.tbAgnitumPath.Size = new System.Drawing.Size(216, 26);
            this.tbAgnitumPath.TabIndex = 4;
            // 
            // bOpenKerio
            // 
            this.bOpenKerio.Location = new System.Drawing.Point(341, 11);
            this.bOpenKerio.Name = "bOpenKerio";
            this.bOpenKerio.Size = new System.Drawing.Size(75, 35);
            this.bOpenKerio.TabIndex = 5;
            this.bOpenKerio.Text = "Open";
            this.bOpenKerio.UseVisualStyleBackColor = true;
            this.bOpenKerio.Click += new System.EventHandler(this.bOpenKerio_Click);
            // 
            // bOpenAgnitum
            // 
            this.bOpenAgnitum.Location = new System.Drawing.Point(341, 61);
            this.bOpenAgnitum.Name = "bOpenAgnitum";
            this.bOpenAgnitum.Size = new System.Drawing.Size(75, 35);
            this.bOpenAgnitum.TabIndex = 6;
            this.bOpenAgnitum.Text = "Open";
            this.bOpenAgnitum.UseVisualStyleBackColor = true;
            this.bOpenAgnitum.Click += new System.EventHandler(this.bOpenAgnitum_Click);
            // 
            // tbOutput
            // 
            this.tbOutput.Location = new System.Drawing.Point(0, 112);
            this.tbOutput.Multiline = true;
            this.tbOutput.Name = "tbOutput";
            this.tbOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbOutput.Size = new System.Drawing.Size(586, 464);
            this.tbOutput.TabIndex = 7;
            // 
            // ofdKerio
            // 
            this.ofdKerio.FileName = "log-security.txt";
            // 
            // ofdAgnitum
            // 
            this.ofdAgnitum.FileName = "blockip.lst";
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 579);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip1.Size = new System.Drawing.Size(586, 30);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 24);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(17, 25);
            this.toolStripStatusLabel1.Text = " ";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(586, 609);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tbOutput);
            this.Controls.Add(this.bOpenAgnitum);
            this.Controls.Add(this.bOpenKerio);
            this.Controls.Add(this.tbAgnitumPath);
            this.Controls.Add(this.tbKerioPath);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bConvert);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Kerio to Agnitum IP Blocking Convertor ";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button bConvert;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbKerioPath;
        private System.Windows.Forms.TextBox tbAgnitumPath;
        private System.Windows.Forms.Button bOpenKerio;
        private System.Windows.Forms.Button bOpenAgnitum;
        private System.Windows.Forms.TextBox tbOutput;
        private System.Windows.Forms.OpenFileDialog ofdKerio;
        private System.Windows.Forms.OpenFileDialog ofdAgnitum;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
