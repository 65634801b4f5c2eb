namespace Visualisierung_BSP1
{
    partial class TransferFunction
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
            this.SuspendLayout();
            // 
            // TransferFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.DoubleBuffered = true;
            this.Name = "TransferFunction";
            this.Size = new System.Drawing.Size(256, 150);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TransferFunction_Paint);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TransferFunction_MouseDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TransferFunction_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TransferFunction_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TransferFunction_MouseUp);
            this.ResumeLayout(false);

        }
    }
}
