using App.Activation;
using System.Windows.Forms;

namespace Remote_Controller.Forms
{
    public class Form_Main : Form
    {
        /// <summary>
        /// 設定を保存するレジストリのパス (HKEY_CURRENT_USER 以下)
        /// </summary>
        public static readonly string _registry_path = @"Software\Remote_Controller";

        /// <summary>
        /// ロック状態
        /// </summary>
        private bool _isLocked;

        private System.ComponentModel.IContainer components = null;

        public Form_Main(Form owner, bool isLocked)
        {
            InitializeComponent();

            Owner = owner;
            _isLocked = isLocked;
        }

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
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(281, 128);
            this.Name = "Form_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = AppStrings.a();
            this.ResumeLayout(false);
        }
    }
}
