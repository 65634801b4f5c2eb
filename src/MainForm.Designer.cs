namespace Visualisierung_BSP1
{
    partial class MainForm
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
            this.lightControl1 = new Visualisierung_BSP1.LightControl();
            this.transferFunction1 = new Visualisierung_BSP1.TransferFunction();
            this.SuspendLayout();
            // 
            // lightControl1
            // 
            this.lightControl1.Location = new System.Drawing.Point(12, 12);
            this.lightControl1.Name = "lightControl1";
            this.lightControl1.Size = new System.Drawing.Size(256, 110);
            this.lightControl1.TabIndex = 0;
            // 
            // transferFunction1
            // 
            this.transferFunction1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.transferFunction1.Location = new System.Drawing.Point(12, 128);
            this.transferFunction1.Name = "transferFunction1";
            this.transferFunction1.Size = new System.Drawing.Size(416, 170);
            this.transferFunction1.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 310);
            this.Controls.Add(this.transferFunction1);
            this.Controls.Add(this.lightControl1);
            this.Name = "MainForm";
            this.Text = "Visualisierung";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.ResumeLayout(false);

        }

        private Visualisierung_BSP1.LightControl lightControl1;
        private Visualisierung_BSP1.TransferFunction transferFunction1;
    }
}
