namespace Jallavik.Analytics.DiagnosticTool {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ResDiagnostics {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResDiagnostics() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Jallavik.Analytics.DiagnosticTool.ResDiagnostics", typeof(ResDiagnostics).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenuchvorgänge, die diese stark typisierte Ressourcenklasse verwenden.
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_SMTP_AUTHENTIFICATION ähnelt.
        /// </summary>
        public static string ID_SMTP_AUTHENTIFICATION {
            get {
                return ResourceManager.GetString("ID_SMTP_AUTHENTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_SMTP_DISPLAYNAME ähnelt.
        /// </summary>
        public static string ID_SMTP_DISPLAYNAME {
            get {
                return ResourceManager.GetString("ID_SMTP_DISPLAYNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_SMTP_HOST ähnelt.
        /// </summary>
        public static string ID_SMTP_HOST {
            get {
                return ResourceManager.GetString("ID_SMTP_HOST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_SMTP_PORT ähnelt.
        /// </summary>
        public static string ID_SMTP_PORT {
            get {
                return ResourceManager.GetString("ID_SMTP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_SMTP_TLS ähnelt.
        /// </summary>
        public static string ID_SMTP_TLS {
            get {
                return ResourceManager.GetString("ID_SMTP_TLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_SMTP_USERNAME ähnelt.
        /// </summary>
        public static string ID_SMTP_USERNAME {
            get {
                return ResourceManager.GetString("ID_SMTP_USERNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_SMTP_WIN_AUTH ähnelt.
        /// </summary>
        public static string ID_SMTP_WIN_AUTH {
            get {
                return ResourceManager.GetString("ID_SMTP_WIN_AUTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_TESTMAIL_BODY ähnelt.
        /// </summary>
        public static string ID_TESTMAIL_BODY {
            get {
                return ResourceManager.GetString("ID_TESTMAIL_BODY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_TESTMAIL_SUBJECT ähnelt.
        /// </summary>
        public static string ID_TESTMAIL_SUBJECT {
            get {
                return ResourceManager.GetString("ID_TESTMAIL_SUBJECT", resourceCulture);
            }
        }
    }
}
