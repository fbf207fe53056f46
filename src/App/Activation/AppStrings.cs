/*
 * Holds the program's fixed texts as static methods that each return one constant string. Some are
 * messages or titles; others are names, such as registry value names, a culture name, and control
 * or resource names. Form_Main reads several of them: a() as its window title, m() as the registry
 * value holding the display language, and N() as the culture used when that value is absent.
 */
namespace App.Activation
{
    /// <summary>
    /// プログラムの文字列
    /// </summary>
    internal static class AppStrings
    {
        internal static string A() { return "Remote_Controller is already running."; }
        internal static string a() { return "Remote_Controller"; }
        internal static string B() { return "button_Cancel"; }
        internal static string b() { return "ConfirmText"; }
        internal static string C() { return "button_Enter"; }
        internal static string c() { return "FormTitleText"; }
        internal static string D() { return "AppIconLarge"; }
        internal static string d() { return "KeepUnlockText"; }
        internal static string E() { return "PromptText"; }
        internal static string e() { return "InvalidInputText"; }
        internal static string F() { return "FolderText"; }
        internal static string f() { return "FileText"; }
        internal static string G() { return "GroupText"; }
        internal static string g() { return "GroupNameText"; }
        internal static string H() { return "HeaderText"; }
        internal static string h() { return "HeaderTitleText"; }
        internal static string I() { return "InfoText"; }
        internal static string i() { return "InfoDetailText"; }
        internal static string J() { return "ListText"; }
        internal static string j() { return "ListItemText"; }
        internal static string K() { return "StatusText"; }
        internal static string k() { return "StatusDetailText"; }
        internal static string L() { return "WrongPasswordMessage"; }
        internal static string l() { return "AppIconSmall"; }
        internal static string M() { return "AppIconAlternate"; }
        /// <summary>
        /// The tests write the language under this same value name, so changing it would stop a
        /// stored language from being found.
        /// </summary>
        internal static string m() { return "Language"; }
        /// <summary>
        /// This is the fallback culture, and the tests expect English texts such as Lock and Unlock
        /// under it.
        /// </summary>
        internal static string N() { return "en-US"; }
        internal static string n() { return "Password"; }
        internal static string O() { return ""; }
        internal static string o() { return "Error"; }
        internal static string P() { return "label_Passwd"; }
        internal static string p() { return "Password"; }
        internal static string Q() { return "textBox_Passwd"; }
        internal static string q() { return "OK"; }
        internal static string R() { return "checkBox_UnlockKeep"; }
        internal static string r() { return "Form_Passwd"; }
        /// <summary>
        /// n(), p() and S() all return the same text, so changing one leaves the other two as they
        /// are.
        /// </summary>
        internal static string S() { return "Password"; }
        internal static string s() { return "LockText"; }
        internal static string T() { return "UnlockText"; }
    }
}
