namespace PELRAVEL.SCM
{
    partial class SCMII
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxTurboBattery = new System.Windows.Forms.CheckBox();
            this.propertyGridSettings = new System.Windows.Forms.PropertyGrid();
            this.timerMultiple = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // checkBoxTurboBattery
            // 
            this.checkBoxTurboBattery.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxTurboBattery.Name = "checkBoxTurboBattery";
            this.checkBoxTurboBattery.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.checkBoxTurboBattery.Size = new System.Drawing.Size(384, 32);
            this.checkBoxTurboBattery.TabIndex = 0;
            this.checkBoxTurboBattery.Text = "Turbo Battery";
            this.checkBoxTurboBattery.CheckedChanged += new System.EventHandler(this.checkBoxTurboBattery_CheckedChanged);
            // 
            // propertyGridSettings
            // 
            this.propertyGridSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridSettings.Name = "propertyGridSettings";
            this.propertyGridSettings.TabIndex = 1;
            // 
            // timerMultiple
            // 
            this.timerMultiple.Enabled = true;
            this.timerMultiple.Interval = 1000;
            this.timerMultiple.Tick += new System.EventHandler(this.timerMultiple_Tick);
            // 
            // SCMII
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 461);
            this.Controls.Add(this.propertyGridSettings);
            this.Controls.Add(this.checkBoxTurboBattery);
            this.Name = "SCMII";
            this.Text = "SCM";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SCMII_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxTurboBattery;
        private System.Windows.Forms.PropertyGrid propertyGridSettings;
        private System.Windows.Forms.Timer timerMultiple;
    }
}
