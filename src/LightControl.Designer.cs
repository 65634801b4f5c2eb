namespace Visualisierung_BSP1
{
    partial class LightControl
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
            this.ambientLight = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.diffuseLight = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.specLight = new System.Windows.Forms.TrackBar();
            this.ambText = new System.Windows.Forms.Label();
            this.difText = new System.Windows.Forms.Label();
            this.specText = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ambientLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diffuseLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specLight)).BeginInit();
            this.SuspendLayout();
            // 
            // ambientLight
            // 
            this.ambientLight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ambientLight.AutoSize = false;
            this.ambientLight.Location = new System.Drawing.Point(62, 13);
            this.ambientLight.Maximum = 100;
            this.ambientLight.Name = "ambientLight";
            this.ambientLight.Size = new System.Drawing.Size(142, 23);
            this.ambientLight.TabIndex = 0;
            this.ambientLight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.ambientLight.Value = 30;
            this.ambientLight.Scroll += new System.EventHandler(this.ambientLight_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Ambiente";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Diffuse";
            // 
            // diffuseLight
            // 
            this.diffuseLight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.diffuseLight.AutoSize = false;
            this.diffuseLight.Location = new System.Drawing.Point(62, 42);
            this.diffuseLight.Maximum = 100;
            this.diffuseLight.Name = "diffuseLight";
            this.diffuseLight.Size = new System.Drawing.Size(142, 23);
            this.diffuseLight.TabIndex = 2;
            this.diffuseLight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.diffuseLight.Value = 100;
            this.diffuseLight.Scroll += new System.EventHandler(this.diffuseLight_Scroll);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Specular";
            // 
            // specLight
            // 
            this.specLight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.specLight.AutoSize = false;
            this.specLight.Location = new System.Drawing.Point(62, 71);
            this.specLight.Maximum = 100;
            this.specLight.Name = "specLight";
            this.specLight.Size = new System.Drawing.Size(142, 23);
            this.specLight.TabIndex = 4;
            this.specLight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.specLight.Value = 90;
            this.specLight.Scroll += new System.EventHandler(this.specLight_Scroll);
            // 
            // ambText
            // 
            this.ambText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ambText.Location = new System.Drawing.Point(218, 17);
            this.ambText.Name = "ambText";
            this.ambText.Size = new System.Drawing.Size(38, 23);
            this.ambText.TabIndex = 6;
            this.ambText.Text = "0,30";
            this.ambText.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // difText
            // 
            this.difText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.difText.Location = new System.Drawing.Point(218, 42);
            this.difText.Name = "difText";
            this.difText.Size = new System.Drawing.Size(38, 23);
            this.difText.TabIndex = 7;
            this.difText.Text = "1";
            this.difText.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // specText
            // 
            this.specText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.specText.Location = new System.Drawing.Point(218, 71);
            this.specText.Name = "specText";
            this.specText.Size = new System.Drawing.Size(38, 23);
            this.specText.TabIndex = 8;
            this.specText.Text = "0,90";
            this.specText.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LightControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.specText);
            this.Controls.Add(this.difText);
            this.Controls.Add(this.ambText);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.specLight);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.diffuseLight);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ambientLight);
            this.Name = "LightControl";
            this.Size = new System.Drawing.Size(256, 110);
            ((System.ComponentModel.ISupportInitialize)(this.ambientLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diffuseLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specLight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TrackBar ambientLight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar diffuseLight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar specLight;
        private System.Windows.Forms.Label ambText;
        private System.Windows.Forms.Label difText;
        private System.Windows.Forms.Label specText;
    }
}
