namespace DigitalMalkhana.WFA
{
    partial class FrmPopUpBarcode
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPopUpBarcode));
            this.picFirstBarcode = new System.Windows.Forms.PictureBox();
            this.lblFirstBarcode = new System.Windows.Forms.Label();
            this.picSecondBarcode = new System.Windows.Forms.PictureBox();
            this.lblSecondBarcode = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picFirstBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecondBarcode)).BeginInit();
            this.SuspendLayout();
            // 
            // picFirstBarcode
            // 
            this.picFirstBarcode.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.picFirstBarcode, "picFirstBarcode");
            this.picFirstBarcode.Name = "picFirstBarcode";
            this.picFirstBarcode.TabStop = false;
            // 
            // lblFirstBarcode
            // 
            resources.ApplyResources(this.lblFirstBarcode, "lblFirstBarcode");
            this.lblFirstBarcode.Name = "lblFirstBarcode";
            // 
            // picSecondBarcode
            // 
            this.picSecondBarcode.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.picSecondBarcode, "picSecondBarcode");
            this.picSecondBarcode.Name = "picSecondBarcode";
            this.picSecondBarcode.TabStop = false;
            // 
            // lblSecondBarcode
            // 
            resources.ApplyResources(this.lblSecondBarcode, "lblSecondBarcode");
            this.lblSecondBarcode.Name = "lblSecondBarcode";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(75)))));
            this.btnClose.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmPopUpBarcode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.picFirstBarcode);
            this.Controls.Add(this.lblFirstBarcode);
            this.Controls.Add(this.picSecondBarcode);
            this.Controls.Add(this.lblSecondBarcode);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPopUpBarcode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.picFirstBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecondBarcode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picFirstBarcode;
        private System.Windows.Forms.Label lblFirstBarcode;
        private System.Windows.Forms.PictureBox picSecondBarcode;
        private System.Windows.Forms.Label lblSecondBarcode;
        private System.Windows.Forms.Button btnClose;
    }
}
