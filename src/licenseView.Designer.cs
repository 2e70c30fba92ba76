namespace BetBeckSetup
{
    partial class licenseView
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
            this.licenseText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // licenseText
            // 
            this.licenseText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.licenseText.Multiline = true;
            this.licenseText.Name = "licenseText";
            this.licenseText.ReadOnly = true;
            this.licenseText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.licenseText.TabIndex = 0;
            // 
            // licenseView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.licenseText);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "licenseView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.licenseView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox licenseText;
    }
}
