/*
 * Password dialog. The constructor applies the language read from the registry, builds the
 * controls and sets their texts from Resources. On OK or Enter, the trimmed input goes through
 * Crypto.AESEncrypt256 and is compared with a value read from the registry. A match sets _isMatch
 * and closes the form; a mismatch shows an error and clears the box. Callers read IsMatchPasswd
 * and IsUnlockKeep once the form has closed, and Cancel closes without setting the flag.
 */
using App.Activation;
using Common.crypto;
using Common.utils;
using System;
using System.Windows.Forms;

namespace Remote_Controller.Forms
{
    public class Form_Passwd : Form
    {
        /// <summary>
        /// パスワード一致フラグ
        /// </summary>
        private bool _isMatch = false;

        private System.ComponentModel.IContainer components = null;
        private Label label_Passwd;
        private TextBox textBox_Passwd;
        private Button button_Enter;
        private Button button_Cancel;
        private CheckBox checkBox_UnlockKeep;

        /// <summary>
        /// パスワードの一致有無
        /// </summary>
        public bool IsMatchPasswd
        {
            get { return _isMatch; }
        }
        /// <summary>
        /// ロック解除時も維持するプロパティ
        /// </summary>
        public bool IsUnlockKeep
        {
            get { return checkBox_UnlockKeep.Checked; }
        }
        /// <summary>
        /// ロック解除時も維持するチェックボックスの制御
        /// </summary>
        public bool EnableUnlockKeep
        {
            // Lets the caller disable the checkbox; IsUnlockKeep still reports its checked state
            // while it is disabled.
            get { return checkBox_UnlockKeep.Enabled; }
            set { checkBox_UnlockKeep.Enabled = value; }
        }

        public Form_Passwd()
        {
            // Runs before the Resources lookups below, which use the thread's UI culture while
            // Resources.Culture is unset.
            Utils.SetLanguage(Utils.ReadRegistry<string>(Form_Main._registry_path,
                                              AppStrings.m(),
                                              AppStrings.N()));

            InitializeComponent();

            // These overwrite the texts InitializeComponent sets, so they must come after it.
            Text = Resources.FormTitleText();
            label_Passwd.Text = Resources.PromptText();
            checkBox_UnlockKeep.Text = Resources.KeepUnlockText();
            button_Enter.Text = Resources.OkText();
            button_Cancel.Text = Resources.CancelText();

            AcceptButton = button_Enter;
            textBox_Passwd.PasswordChar = '⬤';
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button_Enter_Click(object sender, EventArgs e)
        {
            // Leading and trailing spaces are dropped, so "  abc " is checked as "abc"; the
            // registry value must hold the same encrypted form to match.
            var encPasswd = Crypto.AESEncrypt256(textBox_Passwd.Text.Trim());
            var currentPasswd = Utils.ReadRegistry<string>(Form_Main._registry_path,
                                                           AppStrings.n(),
                                                           AppStrings.O());

            if (!encPasswd.Equals(currentPasswd))
            {
                MessageBox.Show(Resources.WrongPasswordMessage(), AppStrings.o(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The form stays open so the user can retry.
                textBox_Passwd.Text = string.Empty;
                return;
            }

            // Set before Close so IsMatchPasswd is already true when the caller checks it.
            _isMatch = true;
            Close();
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
            this.label_Passwd = new System.Windows.Forms.Label();
            this.textBox_Passwd = new System.Windows.Forms.TextBox();
            this.button_Enter = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.checkBox_UnlockKeep = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label_Passwd
            // 
            this.label_Passwd.AutoSize = true;
            this.label_Passwd.Location = new System.Drawing.Point(23, 14);
            this.label_Passwd.Name = AppStrings.P();
            this.label_Passwd.Size = new System.Drawing.Size(38, 12);
            this.label_Passwd.TabIndex = 0;
            this.label_Passwd.Text = AppStrings.p();
            // 
            // textBox_Passwd
            // 
            this.textBox_Passwd.Location = new System.Drawing.Point(20, 35);
            this.textBox_Passwd.Name = AppStrings.Q();
            this.textBox_Passwd.Size = new System.Drawing.Size(241, 21);
            this.textBox_Passwd.TabIndex = 1;
            // 
            // button_Enter
            // 
            this.button_Enter.Location = new System.Drawing.Point(180, 91);
            this.button_Enter.Name = AppStrings.C();
            this.button_Enter.Size = new System.Drawing.Size(84, 30);
            this.button_Enter.TabIndex = 2;
            this.button_Enter.Text = AppStrings.q();
            this.button_Enter.UseVisualStyleBackColor = true;
            this.button_Enter.Click += new System.EventHandler(this.button_Enter_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(90, 91);
            this.button_Cancel.Name = AppStrings.B();
            this.button_Cancel.Size = new System.Drawing.Size(84, 30);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = AppStrings.B();
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // checkBox_UnlockKeep
            // 
            this.checkBox_UnlockKeep.AutoSize = true;
            this.checkBox_UnlockKeep.Location = new System.Drawing.Point(23, 62);
            this.checkBox_UnlockKeep.Name = AppStrings.R();
            this.checkBox_UnlockKeep.Size = new System.Drawing.Size(120, 16);
            this.checkBox_UnlockKeep.TabIndex = 4;
            this.checkBox_UnlockKeep.Text = AppStrings.R();
            this.checkBox_UnlockKeep.UseVisualStyleBackColor = true;
            // 
            // Form_Passwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(281, 128);
            this.Controls.Add(this.checkBox_UnlockKeep);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Enter);
            this.Controls.Add(this.textBox_Passwd);
            this.Controls.Add(this.label_Passwd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = AppStrings.r();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = AppStrings.S();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
