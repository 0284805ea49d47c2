/*
 * Hosts the service in a window that never shows: building it with a provider starts that
 * provider, and closing it calls the provider's Exit. The parameterless constructor sets up NLog
 * with daily log files that are archived by size, and stores a static instance so LogWriter can
 * append text to the window's text box from any thread.
 */
using NLog;
using NLog.Config;
using NLog.Targets;
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;

namespace MSTeamsPresenceProvider
{
    public class HiddenMainWnd : System.Windows.Forms.Form
    {
        private static readonly NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        private ExternalServiceProvider m_externalProvider;

        private IContainer components = null;
        private System.Windows.Forms.TextBox dbgLog;
        private System.Diagnostics.EventLog eventLog1;

        /// <summary>
        /// Chains to the parameterless constructor first, so logging is configured before Start
        /// runs.
        /// </summary>
        public HiddenMainWnd(ExternalServiceProvider provider) : this()
        {
            m_externalProvider = provider;

           m_externalProvider.Start();
        }

        public HiddenMainWnd()
        {
            // Set first so LogWriter can reach the text box through the static field.
            _instance = this;
            InitializeComponent();

            var methodTarget = new MethodCallTarget
            {
                ClassName = typeof(HiddenMainWnd).AssemblyQualifiedName,
                MethodName = "LogWriter"
            };
            methodTarget.Name = "dbgWind";
            methodTarget.Parameters.Add(new MethodCallParameter("${longdate} | ${level:uppercase=true}"));
            methodTarget.Parameters.Add(new MethodCallParameter("${message}"));

            // Archives each file at 10 MB and keeps up to 10 archives; ${shortdate} gives one file
            // name per day, in a logs folder beside the assembly's folder.
            var fileTarget = new FileTarget
            {
                MaxArchiveFiles = 10,
                ArchiveAboveSize = 10 * 1024 * 1024,
                FileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "..\\logs\\ExternalServiceProvider_${shortdate}.log")
            };
            fileTarget.Name = "fileTarget";

            new LoggingRule("MSTeamsPresenceProvider*", LogLevel.Trace, methodTarget);
            // Loggers whose names start with MSTeamsPresenceProvider write Debug and above to the
            // file.
            var fileRule = new LoggingRule("MSTeamsPresenceProvider*", LogLevel.Debug, fileTarget);

            // Replaces any earlier NLog configuration; ReconfigExistingLoggers applies it to
            // loggers that already exist, such as the static m_Log fields.
            LogManager.Configuration = new LoggingConfiguration();
            LogManager.Configuration.AddTarget("fileTarget", fileTarget);
            LogManager.Configuration.LoggingRules.Add(fileRule);
            LogManager.ReconfigExistingLoggers();

            m_Log.Info("logging start");
        }

        public static HiddenMainWnd _instance;
        public static void LogWriter(string lvl, string msg)
        {
            // BeginInvoke moves the append onto the UI thread without blocking the thread that
            // logs; it needs the text box's window handle to exist.
            _instance.dbgLog.BeginInvoke(new Action(() => { _instance.dbgLog.AppendText(lvl + ": " + msg + "\n"); }));

        }

        protected override void OnLoad(EventArgs e)
        {
            // Hides the form and keeps it out of the taskbar, so the application runs with no
            // visible window.
            Visible = false;
            ShowInTaskbar = false;
            Opacity = 0;
            base.OnLoad(e);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Marks quitting and stops the timers before the window closes, so a disconnect during
            // shutdown schedules no reconnect.
            m_externalProvider.Exit();
            base.OnClosing(e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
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
            this.dbgLog = new System.Windows.Forms.TextBox();
            this.eventLog1 = new System.Diagnostics.EventLog();
            ((ISupportInitialize)(this.eventLog1)).BeginInit();
            this.SuspendLayout();
            // 
            // dbgLog
            // 
            this.dbgLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbgLog.Location = new System.Drawing.Point(13, 12);
            this.dbgLog.Multiline = true;
            this.dbgLog.Name = "dbgLog";
            this.dbgLog.ReadOnly = true;
            this.dbgLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dbgLog.Size = new System.Drawing.Size(751, 442);
            this.dbgLog.TabIndex = 0;
            // 
            // eventLog1
            // 
            this.eventLog1.SynchronizingObject = this;
            // 
            // HiddenMainWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 466);
            this.Controls.Add(this.dbgLog);
            this.Name = "HiddenMainWnd";
            this.Text = "HiddenMainWnd";
            ((ISupportInitialize)(this.eventLog1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
