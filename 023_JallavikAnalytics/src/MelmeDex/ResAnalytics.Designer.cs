namespace MelmeDex {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ResAnalytics {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResAnalytics() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MelmeDex.ResAnalytics", typeof(ResAnalytics).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenlookups, die diese stark typisierte Ressourcenklasse verwenden.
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
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_CALL_MISSING ähnelt.
        /// </summary>
        public static string ID_CALL_MISSING {
            get {
                return ResourceManager.GetString("ID_CALL_MISSING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_CALL_SUCCESS ähnelt.
        /// </summary>
        public static string ID_CALL_SUCCESS {
            get {
                return ResourceManager.GetString("ID_CALL_SUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_CONSOLE_MSG1 ähnelt.
        /// </summary>
        public static string ID_CONSOLE_MSG1 {
            get {
                return ResourceManager.GetString("ID_CONSOLE_MSG1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_CONSOLE_MSG2 ähnelt.
        /// </summary>
        public static string ID_CONSOLE_MSG2 {
            get {
                return ResourceManager.GetString("ID_CONSOLE_MSG2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_HAS_APPOINTMENT_BUSY ähnelt.
        /// </summary>
        public static string ID_HAS_APPOINTMENT_BUSY {
            get {
                return ResourceManager.GetString("ID_HAS_APPOINTMENT_BUSY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_HAS_APPOINTMENT_OUTOFOFFICE ähnelt.
        /// </summary>
        public static string ID_HAS_APPOINTMENT_OUTOFOFFICE {
            get {
                return ResourceManager.GetString("ID_HAS_APPOINTMENT_OUTOFOFFICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_HAS_CALL ähnelt.
        /// </summary>
        public static string ID_HAS_CALL {
            get {
                return ResourceManager.GetString("ID_HAS_CALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_NO_GROUP ähnelt.
        /// </summary>
        public static string ID_NO_GROUP {
            get {
                return ResourceManager.GetString("ID_NO_GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_OTHER ähnelt.
        /// </summary>
        public static string ID_OTHER {
            get {
                return ResourceManager.GetString("ID_OTHER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_OTHER_REASONS ähnelt.
        /// </summary>
        public static string ID_OTHER_REASONS {
            get {
                return ResourceManager.GetString("ID_OTHER_REASONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_SECOND ähnelt.
        /// </summary>
        public static string ID_SECOND {
            get {
                return ResourceManager.GetString("ID_SECOND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_SERVICE_START_ERROR ähnelt.
        /// </summary>
        public static string ID_SERVICE_START_ERROR {
            get {
                return ResourceManager.GetString("ID_SERVICE_START_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_SERVICE_STARTED ähnelt.
        /// </summary>
        public static string ID_SERVICE_STARTED {
            get {
                return ResourceManager.GetString("ID_SERVICE_STARTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_SERVICE_STARTING ähnelt.
        /// </summary>
        public static string ID_SERVICE_STARTING {
            get {
                return ResourceManager.GetString("ID_SERVICE_STARTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_SERVICE_STOPPED ähnelt.
        /// </summary>
        public static string ID_SERVICE_STOPPED {
            get {
                return ResourceManager.GetString("ID_SERVICE_STOPPED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ID_SERVICE_STOPPING ähnelt.
        /// </summary>
        public static string ID_SERVICE_STOPPING {
            get {
                return ResourceManager.GetString("ID_SERVICE_STOPPING", resourceCulture);
            }
        }
    }
}
