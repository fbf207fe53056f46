namespace App.Activation
{
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder によって自動的に生成されました
    // クラスを再生成するには、ResGen を -str オプションまたは Visual Studio などを使用して再実行してください。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        ///   このクラスによって使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("A.B", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべてのリソース検索に対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string CancelText()
        {
            return ResourceManager.GetString(AppStrings.B(), resourceCulture);
        }

        internal static string ConfirmText()
        {
            return ResourceManager.GetString(AppStrings.b(), resourceCulture);
        }

        internal static string OkText()
        {
            return ResourceManager.GetString(AppStrings.C(), resourceCulture);
        }

        internal static string FormTitleText()
        {
            return ResourceManager.GetString(AppStrings.c(), resourceCulture);
        }

        internal static global::System.Drawing.Icon AppIconLarge()
        {
            return ((global::System.Drawing.Icon)(ResourceManager.GetObject(AppStrings.D(), resourceCulture)));
        }

        internal static string KeepUnlockText()
        {
            return ResourceManager.GetString(AppStrings.d(), resourceCulture);
        }

        internal static string PromptText()
        {
            return ResourceManager.GetString(AppStrings.E(), resourceCulture);
        }

        internal static string InvalidInputText()
        {
            return ResourceManager.GetString(AppStrings.e(), resourceCulture);
        }

        internal static string FolderText()
        {
            return ResourceManager.GetString(AppStrings.F(), resourceCulture);
        }

        internal static string FileText()
        {
            return ResourceManager.GetString(AppStrings.f(), resourceCulture);
        }

        internal static string GroupText()
        {
            return ResourceManager.GetString(AppStrings.G(), resourceCulture);
        }

        internal static string GroupNameText()
        {
            return ResourceManager.GetString(AppStrings.g(), resourceCulture);
        }

        internal static string HeaderText()
        {
            return ResourceManager.GetString(AppStrings.H(), resourceCulture);
        }

        internal static string HeaderTitleText()
        {
            return ResourceManager.GetString(AppStrings.h(), resourceCulture);
        }

        internal static string InfoText()
        {
            return ResourceManager.GetString(AppStrings.I(), resourceCulture);
        }

        internal static string InfoDetailText()
        {
            return ResourceManager.GetString(AppStrings.i(), resourceCulture);
        }

        internal static string ListText()
        {
            return ResourceManager.GetString(AppStrings.J(), resourceCulture);
        }

        internal static string ListItemText()
        {
            return ResourceManager.GetString(AppStrings.j(), resourceCulture);
        }

        internal static string StatusText()
        {
            return ResourceManager.GetString(AppStrings.K(), resourceCulture);
        }

        internal static string StatusDetailText()
        {
            return ResourceManager.GetString(AppStrings.k(), resourceCulture);
        }

        internal static string WrongPasswordMessage()
        {
            return ResourceManager.GetString(AppStrings.L(), resourceCulture);
        }

        internal static global::System.Drawing.Icon AppIconSmall()
        {
            return ((global::System.Drawing.Icon)(ResourceManager.GetObject(AppStrings.l(), resourceCulture)));
        }

        internal static global::System.Drawing.Icon AppIconAlternate()
        {
            return ((global::System.Drawing.Icon)(ResourceManager.GetObject(AppStrings.M(), resourceCulture)));
        }

        internal static string LockText()
        {
            return ResourceManager.GetString(AppStrings.s(), resourceCulture);
        }

        internal static string UnlockText()
        {
            return ResourceManager.GetString(AppStrings.T(), resourceCulture);
        }
    }
}
