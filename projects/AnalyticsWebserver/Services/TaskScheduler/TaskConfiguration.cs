/*
 * Reads name/value SETTING elements from TaskConfiguration.xml in a given folder and renders them
 * as one flat JSON object. Read returns false when the file is absent, and ToJson needs a
 * successful Read first or it meets a null _settings.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DrabeRa.Services.TaskScheduler
{
    /// <summary>
    /// Settings the job dialogs of the web client read, from TaskConfiguration.xml in the jobs
    /// folder: &lt;TASKCONFIGURATION&gt;&lt;SETTING name="" value=""/&gt;&lt;/TASKCONFIGURATION&gt;.
    /// </summary>
    public class TaskConfiguration
    {
        private readonly string _file;
        private XElement[] _settings;

        public TaskConfiguration(string jobPath)
        {
            _file = Path.Combine(jobPath, "TaskConfiguration.xml");
        }

        public bool Read(string authorisizedUser)
        {
            if (!File.Exists(_file))
                return false;
            _settings = XDocument.Load(_file).Descendants("SETTING").ToArray();
            return true;
        }

        /// <summary>
        /// Backslashes are escaped before quotes so the added escapes are not doubled; names are
        /// written as they are.
        /// </summary>
        public string ToJson()
        {
            return "{" + string.Join(",", _settings.Select(s => string.Format("\"{0}\":\"{1}\"",
                (string)s.Attribute("name"), ((string)s.Attribute("value") ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"")))) + "}";
        }
    }
}
