namespace DrabeRa
{
    /// <summary>
    ///  Definition of localisation strings
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ResAnalyticsWebServer
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ResAnalyticsWebServer()
        {
        }

        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan is null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DrabeRa.ResAnalyticsWebServer", typeof(ResAnalyticsWebServer).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für all diese
        ///   Ressourcenzugriffe, die den stark typisierten Ressourcen-Manager verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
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

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dataexport ähnelt.
        /// </summary>
        public static string ID_DATAEXPORT
        {
            get
            {
                return ResourceManager.GetString("ID_DATAEXPORT", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 1 ähnelt.
        /// </summary>
        public static string ID_FIRST_DAY_MONTH
        {
            get
            {
                return ResourceManager.GetString("ID_FIRST_DAY_MONTH", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die eStatistics-Job-Abgeschlößen ähnelt.
        /// </summary>
        public static string ID_JOB__SUCCESS_SUBJECT
        {
            get
            {
                return ResourceManager.GetString("ID_JOB__SUCCESS_SUBJECT", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Während der Verarbeitung des Batch-Jobs ist folgender Fehler aufgetreten: ähnelt.
        /// </summary>
        public static string ID_JOB_BATCH_ERROR_BODY
        {
            get
            {
                return ResourceManager.GetString("ID_JOB_BATCH_ERROR_BODY", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der Batch-Job wurde erfolgreich ausgeführt. ähnelt.
        /// </summary>
        public static string ID_JOB_BATCH_SUCCESS_BODY
        {
            get
            {
                return ResourceManager.GetString("ID_JOB_BATCH_SUCCESS_BODY", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kopiere nach Archiv ähnelt.
        /// </summary>
        public static string ID_JOB_COPY_ARCHIV
        {
            get
            {
                return ResourceManager.GetString("ID_JOB_COPY_ARCHIV", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Während der Verarbeitung des Kopier-Jobs ist folgender Fehler aufgetreten: ähnelt.
        /// </summary>
        public static string ID_JOB_COPY_BODY
        {
            get
            {
                return ResourceManager.GetString("ID_JOB_COPY_BODY", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der Kopiervorgang wurde erfolgreich ausgeführt. ähnelt.
        /// </summary>
        public static string ID_JOB_COPY_SUCCESS_BODY
        {
            get
            {
                return ResourceManager.GetString("ID_JOB_COPY_SUCCESS_BODY", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die eStatistics-Job-Fehler ähnelt.
        /// </summary>
        public static string ID_JOB_ERROR_SUBJECT
        {
            get
            {
                return ResourceManager.GetString("ID_JOB_ERROR_SUBJECT", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Während der Verarbeitung des Post-Jobs ist folgender Fehler aufgetreten: ähnelt.
        /// </summary>
        public static string ID_JOB_POST_WS_ERROR_BODY
        {
            get
            {
                return ResourceManager.GetString("ID_JOB_POST_WS_ERROR_BODY", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Täglich ähnelt.
        /// </summary>
        public static string ID_JOB_SCHEDULE_DAILY
        {
            get
            {
                return ResourceManager.GetString("ID_JOB_SCHEDULE_DAILY", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Monatlich ähnelt.
        /// </summary>
        public static string ID_JOB_SCHEDULE_MONTHLY
        {
            get
            {
                return ResourceManager.GetString("ID_JOB_SCHEDULE_MONTHLY", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einmalig ähnelt.
        /// </summary>
        public static string ID_JOB_SCHEDULE_ONCE
        {
            get
            {
                return ResourceManager.GetString("ID_JOB_SCHEDULE_ONCE", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wöchentlich ähnelt.
        /// </summary>
        public static string ID_JOB_SCHEDULE_WEEKLY
        {
            get
            {
                return ResourceManager.GetString("ID_JOB_SCHEDULE_WEEKLY", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler beim Senden bzw. Speichern des Ergebnisses per Email. ähnelt.
        /// </summary>
        public static string ID_JOB_SEND_MAIL_ERROR_BODY
        {
            get
            {
                return ResourceManager.GetString("ID_JOB_SEND_MAIL_ERROR_BODY", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Email wurde erfolgreich versendet bzw. gespeichert. ähnelt.
        /// </summary>
        public static string ID_JOB_SEND_MAIL_SUCCESS_BODY
        {
            get
            {
                return ResourceManager.GetString("ID_JOB_SEND_MAIL_SUCCESS_BODY", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 31 ähnelt.
        /// </summary>
        public static string ID_LAST_DAY_MONTH
        {
            get
            {
                return ResourceManager.GetString("ID_LAST_DAY_MONTH", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Task {0} wurde am {1} nicht ausgeführt, da Fehler {2} in der Bearbeitung war. ähnelt.
        /// </summary>
        public static string ID_NotificationBodyTaskError
        {
            get
            {
                return ResourceManager.GetString("ID_NotificationBodyTaskError", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Tasking Engine konnte eine Task nicht ausführen ähnelt.
        /// </summary>
        public static string ID_NotificationSubjectTaskError
        {
            get
            {
                return ResourceManager.GetString("ID_NotificationSubjectTaskError", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Report ähnelt.
        /// </summary>
        public static string ID_REPORT
        {
            get
            {
                return ResourceManager.GetString("ID_REPORT", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Disabled ähnelt.
        /// </summary>
        public static string ID_TaskDisabled
        {
            get
            {
                return ResourceManager.GetString("ID_TaskDisabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Error ähnelt.
        /// </summary>
        public static string ID_TaskError
        {
            get
            {
                return ResourceManager.GetString("ID_TaskError", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Not executed ähnelt.
        /// </summary>
        public static string ID_TaskNotYesExecuted
        {
            get
            {
                return ResourceManager.GetString("ID_TaskNotYesExecuted", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim Kennwortwechsel ist ein Fehler aufgetreten ähnelt.
        /// </summary>
        public static string ID_TaskPasswordChangedErrorMsg
        {
            get
            {
                return ResourceManager.GetString("ID_TaskPasswordChangedErrorMsg", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Anmeldekennwort wurde geändert. ähnelt.
        /// </summary>
        public static string ID_TaskPasswordChangedMailBody
        {
            get
            {
                return ResourceManager.GetString("ID_TaskPasswordChangedMailBody", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Kennwort mit dem die Tasking-Engine am eStatistics-Webservice angemeldet wird wurde geändert ähnelt.
        /// </summary>
        public static string ID_TaskPasswordChangedMailSubject
        {
            get
            {
                return ResourceManager.GetString("ID_TaskPasswordChangedMailSubject", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ready ähnelt.
        /// </summary>
        public static string ID_TaskReady
        {
            get
            {
                return ResourceManager.GetString("ID_TaskReady", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Running ähnelt.
        /// </summary>
        public static string ID_TaskRunning
        {
            get
            {
                return ResourceManager.GetString("ID_TaskRunning", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die der Export ähnelt.
        /// </summary>
        public static string ID_THE_EXPORT
        {
            get
            {
                return ResourceManager.GetString("ID_THE_EXPORT", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die der Report ähnelt.
        /// </summary>
        public static string ID_THE_REPORT
        {
            get
            {
                return ResourceManager.GetString("ID_THE_REPORT", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der Webservice-Aufruf wurde erfolgreich ausgeführt. ähnelt.
        /// </summary>
        public static string IS_JOB_POST_WS_SUCCESS_BODY
        {
            get
            {
                return ResourceManager.GetString("IS_JOB_POST_WS_SUCCESS_BODY", resourceCulture);
            }
        }
    }
}
