namespace DorreVia.Properties {
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager のインスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DorreVia.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての厳密な型指定リソース検索に対する現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string About {
            get {
                return ResourceManager.GetString("About", resourceCulture);
            }
        }
        
        public static string AppName {
            get {
                return ResourceManager.GetString("AppName", resourceCulture);
            }
        }
        
        public static string AppNameShort {
            get {
                return ResourceManager.GetString("AppNameShort", resourceCulture);
            }
        }
        
        public static string Color1 {
            get {
                return ResourceManager.GetString("Color1", resourceCulture);
            }
        }
        
        public static string Color2 {
            get {
                return ResourceManager.GetString("Color2", resourceCulture);
            }
        }
        
        public static string Color3 {
            get {
                return ResourceManager.GetString("Color3", resourceCulture);
            }
        }
        
        public static string Color4 {
            get {
                return ResourceManager.GetString("Color4", resourceCulture);
            }
        }
        
        public static string CustomizeColor1 {
            get {
                return ResourceManager.GetString("CustomizeColor1", resourceCulture);
            }
        }
        
        public static string CustomizeColor2 {
            get {
                return ResourceManager.GetString("CustomizeColor2", resourceCulture);
            }
        }
        
        public static string CustomizeColor3 {
            get {
                return ResourceManager.GetString("CustomizeColor3", resourceCulture);
            }
        }
        
        public static string CustomizeColor4 {
            get {
                return ResourceManager.GetString("CustomizeColor4", resourceCulture);
            }
        }
        
        public static string ErrorMulitipleActivation {
            get {
                return ResourceManager.GetString("ErrorMulitipleActivation", resourceCulture);
            }
        }
        
        public static string ErrorNotSupportedKeyboard {
            get {
                return ResourceManager.GetString("ErrorNotSupportedKeyboard", resourceCulture);
            }
        }
        
        public static string ErrorNotSupportedModel {
            get {
                return ResourceManager.GetString("ErrorNotSupportedModel", resourceCulture);
            }
        }
        
        public static string ErrorSystemInterfaceDevice {
            get {
                return ResourceManager.GetString("ErrorSystemInterfaceDevice", resourceCulture);
            }
        }
        
        public static string FixedColor1_1 {
            get {
                return ResourceManager.GetString("FixedColor1_1", resourceCulture);
            }
        }
        
        public static string FixedColor1_2 {
            get {
                return ResourceManager.GetString("FixedColor1_2", resourceCulture);
            }
        }
        
        public static string FixedColor1_3 {
            get {
                return ResourceManager.GetString("FixedColor1_3", resourceCulture);
            }
        }
        
        public static string FixedColor1_4 {
            get {
                return ResourceManager.GetString("FixedColor1_4", resourceCulture);
            }
        }
        
        public static string FixedColor2_1 {
            get {
                return ResourceManager.GetString("FixedColor2_1", resourceCulture);
            }
        }
        
        public static string FixedColor2_2 {
            get {
                return ResourceManager.GetString("FixedColor2_2", resourceCulture);
            }
        }
        
        public static string FixedColor2_3 {
            get {
                return ResourceManager.GetString("FixedColor2_3", resourceCulture);
            }
        }
        
        public static string FixedColor2_4 {
            get {
                return ResourceManager.GetString("FixedColor2_4", resourceCulture);
            }
        }
        
        public static string FixedColor3_1 {
            get {
                return ResourceManager.GetString("FixedColor3_1", resourceCulture);
            }
        }
        
        public static string FixedColor3_2 {
            get {
                return ResourceManager.GetString("FixedColor3_2", resourceCulture);
            }
        }
        
        public static string FixedColor3_3 {
            get {
                return ResourceManager.GetString("FixedColor3_3", resourceCulture);
            }
        }
        
        public static string FixedColor3_4 {
            get {
                return ResourceManager.GetString("FixedColor3_4", resourceCulture);
            }
        }
        
        public static string FixedColor4_1 {
            get {
                return ResourceManager.GetString("FixedColor4_1", resourceCulture);
            }
        }
        
        public static string FixedColor4_2 {
            get {
                return ResourceManager.GetString("FixedColor4_2", resourceCulture);
            }
        }
        
        public static string FixedColor4_3 {
            get {
                return ResourceManager.GetString("FixedColor4_3", resourceCulture);
            }
        }
        
        public static string FixedColor4_4 {
            get {
                return ResourceManager.GetString("FixedColor4_4", resourceCulture);
            }
        }
        
        public static string NotConfigurable {
            get {
                return ResourceManager.GetString("NotConfigurable", resourceCulture);
            }
        }
        
        public static string RestoreDefault {
            get {
                return ResourceManager.GetString("RestoreDefault", resourceCulture);
            }
        }
        
        public static string VersionInformationTitle {
            get {
                return ResourceManager.GetString("VersionInformationTitle", resourceCulture);
            }
        }
    }
}
