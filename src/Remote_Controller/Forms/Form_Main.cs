/*
 * Shows a window with a single button that locks and unlocks it. Locking takes one click, while
 * unlocking opens a password dialog and takes effect only when that dialog reports a match. The
 * display language is read from the registry before the controls are built. Minimizing the window
 * locks it again unless the last unlock asked to stay unlocked.
 */
using App.Activation;
using Common.utils;
using System;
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
        /// <summary>
        /// 最後のロック解除で「ロック解除を維持」が選ばれたか
        /// </summary>
        private bool _isUnlockKeep = false;

        private System.ComponentModel.IContainer components = null;
        private Button button_Lock;

        public Form_Main(Form owner, bool isLocked)
        {
            // As in Form_Passwd, the language is set before the texts are loaded.
            Utils.SetLanguage(Utils.ReadRegistry<string>(_registry_path,
                                              AppStrings.m(),
                                              AppStrings.N()));

            InitializeComponent();

            Owner = owner;
            // This must follow InitializeComponent, because SetLocked writes the text of
            // button_Lock, which InitializeComponent creates.
            SetLocked(isLocked);
        }

        /// <summary>
        /// ロック状態とボタンの表示 (次の操作) を切り替える
        /// </summary>
        private void SetLocked(bool isLocked)
        {
            _isLocked = isLocked;
            // The button names the next action, so a locked window shows the unlock text; the
            // tests expect Unlock and Lock under en-US.
            button_Lock.Text = isLocked ? Resources.UnlockText() : Resources.LockText();
        }

        private void button_Lock_Click(object sender, EventArgs e)
        {
            if (!_isLocked)
            {
                SetLocked(true);
                return;
            }

            // Only a matching password unlocks; Cancel or closing the dialog leaves the window locked.
            using (var form = new Form_Passwd())
            {
                form.ShowDialog(this);
                if (form.IsMatchPasswd)
                {
                    _isUnlockKeep = form.IsUnlockKeep;
                    SetLocked(false);
                }
            }
        }

        private void Form_Main_Resize(object sender, EventArgs e)
        {
            // Resize also fires for other size changes, and those are ignored; minimizing a window
            // that is already locked only sets the same text again.
            if (WindowState == FormWindowState.Minimized && !_isUnlockKeep)
            {
                SetLocked(true);
            }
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
            this.button_Lock = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_Lock
            // 
            this.button_Lock.Location = new System.Drawing.Point(90, 45);
            this.button_Lock.Name = "button_Lock";
            this.button_Lock.Size = new System.Drawing.Size(100, 30);
            this.button_Lock.TabIndex = 0;
            this.button_Lock.UseVisualStyleBackColor = true;
            this.button_Lock.Click += new System.EventHandler(this.button_Lock_Click);
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(281, 128);
            this.Controls.Add(this.button_Lock);
            this.Name = "Form_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = AppStrings.a();
            this.Resize += new System.EventHandler(this.Form_Main_Resize);
            this.ResumeLayout(false);
        }
    }
}
