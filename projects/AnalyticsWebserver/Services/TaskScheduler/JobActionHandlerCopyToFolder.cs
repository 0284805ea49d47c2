/*
 * Copies a finished report or data-export file from a source folder into a configured destination
 * folder and notifies the user by mail. Before copying, it can archive the file already at the
 * target, either as a timestamped copy or as an entry in a zip file. Init reads the destination,
 * archive and naming settings from XML attributes into fields, and Execute uses them on each run.
 * ToXml and ToJson write the same settings back out under the attribute names Init reads. Execute
 * catches any failure, keeps its message for GetExecutionError and returns false.
 */
using System;
using System.Xml.Linq;
using DrabeRa;
using NLog;
using Jallavik.Shared;
using Ionic.Zip;
using System.IO;

namespace DrabeRa.Services.TaskScheduler
{
    /// <summary>
    /// Init must succeed before Execute, because Execute builds every path from the fields Init
    /// fills.
    /// </summary>
    internal class JobActionHandlerCopyToFolder: IJobExecuteHandler
    {
        /// <summary>
        /// Always sends both success and failure mails, None sends neither, and any other value
        /// sends only failure mails.
        /// </summary>
        eJobNotification _jobNotification;
        /// <summary>
        /// REPORT selects the report wording in mails, and any other value selects the data-export
        /// wording.
        /// </summary>
        enumJobAction _jobAction;

        string _path = ""; //< path where to save output destination
        string _archivPath = ""; // path where to save the archiv file
        string _fileName = ""; // new file name for the output destination file
        string _automaticFileName = ""; //< automatic filename for output, based on the original filename
        /// <summary>
        /// Lowercased by Init. Execute acts only on "overwrite" and "archiv"; any other value,
        /// including empty, makes the copy fail when the target already exists.
        /// </summary>
        string _ifExists = ""; //< how to handle if output file already exists
        string _compressionArchivFile = ""; //< zip archive filename 
        string _archivPattern = ""; //<date format pattern to add at file name if we archiv the report 
        string _executionError = "";
        string _authentification = "";
        string _jobName = "(noname)";

        static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The authentification string is handed unchanged to the notification service for both
        /// success and failure mails.
        /// </summary>
        internal JobActionHandlerCopyToFolder(string authentification, eJobNotification jobNotification)
        {
            _authentification = authentification;
            _jobNotification = jobNotification;
        }

        public string JobName
        {
            set { _jobName = value; }
        }

        public enumJobAction JobAction
        {
            set { _jobAction = value; }
        }

        /// <summary>
        /// Returns false only when path is missing or empty. Every other attribute is optional, and
        /// because GetAttribute yields "" for an absent attribute, it ends up empty rather than
        /// null unless defaulted below.
        /// </summary>
        public bool Init(System.Xml.Linq.XElement config)
        {
                _path = GetAttribute(config, "path");
                if (string.IsNullOrEmpty(_path))
                {
                    _log.Error("Job configuration error: No destination folder for copy action handler defined.");
                    return false;
                }
                // archivPath may stay empty, and Execute then archives into the destination folder
                // itself.
                _archivPath = GetAttribute(config, "archivPath");
                _log.Trace("ArchivPath:{0}", _archivPath);
                _compressionArchivFile =GetAttribute(config, "zipArchivFile");
                // A name made only of invalid characters ends up as "Archiv.zip".
                if (!string.IsNullOrEmpty(_compressionArchivFile))
                {
                    _compressionArchivFile = string.Join("", _compressionArchivFile.Split(Path.GetInvalidFileNameChars()));
                    if(_compressionArchivFile.Trim().Length == 0)
                    {
                        _compressionArchivFile = "Archiv.zip";
                    }
                    _log.Trace("zipArchivFile :{0}", _compressionArchivFile);
                }
                _log.Trace("Zip file :{0}", _compressionArchivFile);
                // Kept as text; Execute parses it with Boolean.TryParse, so only "true" or "false"
                // (any letter case) count, and anything else means automatic naming.
                _automaticFileName = GetAttribute(config, "autoFileName");
                if (_automaticFileName != null)
                {
                    //Replace illegal filename chars
                    _automaticFileName = string.Join("", _automaticFileName.Split(Path.GetInvalidFileNameChars()));
                    _log.Trace("_automaticFileName :{0}", _automaticFileName);
                }

                _fileName = GetAttribute(config, "fileName");
                if (_fileName != null)
                {
                    _fileName = string.Join("", _fileName.Split(Path.GetInvalidFileNameChars()));
                    _log.Trace("_fileName :{0}", _fileName);
                }
                // ToLower makes the later comparisons with "overwrite" and "archiv"
                // case-insensitive, and it cannot throw on a missing attribute because
                // GetAttribute returns "" then.
                _ifExists = GetAttribute(config, "ifExists").ToLower();
                _archivPattern = GetAttribute(config, "archivPattern");
                if (string.IsNullOrEmpty(_archivPattern))
                {
                    // Used with DateTime.ToString, this default gives
                    // year-month-day_hour-minute-second separated by dashes and an underscore,
                    // which stays a legal file name because it contains no colons or slashes.
                    _archivPattern = "yyyy-MM-dd_HH-mm-ss"; //default archiv pattern
                }
                _log.Trace("Init JobActionHandlerCopyToFolder: path:{0},archivPath:{1}, compressionArchivFile:{2}, automaticFileName:{3}, fileName:{4}, ifExists:{5}, archivPattern:{6}", _path, _archivPath, _compressionArchivFile, _automaticFileName, _fileName, _ifExists, _archivPattern);
                return true;
            
        }

        public string GetExecutionError()
        {
            return _executionError;

        }

        /// <summary>
        /// Returns "" instead of null when the attribute is absent, which lets Init call string
        /// methods on the result directly.
        /// </summary>
        string GetAttribute(XElement element, string attributeName)
        {
            if (element.Attribute(attributeName) != null)
            {
                _log.Trace("JobActionHandlerCopyToFolder,Read Attribute:{0}, value:{1} ", attributeName, element.Attribute(attributeName).Value);
                return element.Attribute(attributeName).Value;
            }
            return "";
        }

        /// <summary>
        /// errorCode is ignored; line breaks are removed so the stored message is a single line.
        /// </summary>
        public void SetExecutionError(int errorCode, string message)
        {
            _executionError = message.Replace("\n", "").Replace("\r", "");
        }

        /// <summary>
        /// path and fileName name the source, and destFileName is the default target name inside
        /// the configured folder. The method returns true after the copy and the optional success
        /// mail; any exception is caught, stored, optionally mailed, and yields false.
        /// </summary>
        public bool Execute(string path, string fileName, string destFileName)
        {
            try
            {
                string toDestFileName = Path.Combine(_path, destFileName);
                bool autoFileName = true;
                string toDestFileArchiv = "";

                //Auto generate filename
                if (!Boolean.TryParse(_automaticFileName, out autoFileName))
                {
                    // TryParse sets the out value to false when parsing fails, so this restores
                    // the default of automatic naming unless the setting literally parsed as a
                    // boolean.
                    autoFileName = true;
                }
                // The configured fileName replaces destFileName only when automatic naming is
                // explicitly off and a name was given.
                if (!autoFileName && !String.IsNullOrEmpty(_fileName))
                {
                    //No automatic filename generation, use given config destination  filename..
                    toDestFileName = Path.Combine(_path, _fileName);
                }

                _log.Debug("The destination path of file copy for job {0} is '{1}'", _jobName, toDestFileName);
                string fromSrcFileName = Path.Combine(path, fileName);
                _log.Debug("The source path of job {0} file: {1}", _jobName, fromSrcFileName);
                bool overwrite = _ifExists == "overwrite";
                _log.Debug("Overwrite existing file in destination dir: {0}", overwrite);

                //Directory where to copy the files exists? If not create it....
                if (!Directory.Exists(_path))
                {
                    _log.Debug("Try to create path: {0}, this path is not exist.", _path);
                    Directory.CreateDirectory(_path);
                    _log.Debug("Path '{0}' successfully created.", _path);
                }
                // Archive names take their timestamp from the new source file's last write time in
                // UTC, not from the file being replaced.
                var lastWriteTime = System.IO.File.GetLastWriteTimeUtc(fromSrcFileName);
                string successMessageBody="";
                //Job file already exists? Then move this file, we need an archiv...
                if (_ifExists == "archiv" && File.Exists(toDestFileName))
                {
                    string archivFileName = "";
                    _log.Debug("Archiv the job file: {0}.", _ifExists);

                    if (!autoFileName)
                    {
                        // Inserts the timestamp before the extension, so "report.pdf" becomes
                        // "report_" + timestamp + ".pdf". Replace removes every ".pdf" in the
                        // name, and a name containing both ".pdf" and ".zip" ends up with the .zip
                        // form because that rule runs last.
                        if (_fileName.IndexOf(".pdf") >= 0)
                        {
                            archivFileName = _fileName.Replace(".pdf", "")
                                + "_" + lastWriteTime.ToString(_archivPattern) + ".pdf";
                        }
                        if (_fileName.IndexOf(".zip") >= 0)
                        {
                            archivFileName = _fileName.Replace(".zip", "")
                                + "_" + lastWriteTime.ToString(_archivPattern) + ".zip";
                        }
                    }
                    else
                    {
                        // With automatic naming the archive keeps the plain destination name, so
                        // without archivPath the archive path equals the target path.
                        archivFileName = destFileName;
                    }

                    if (!string.IsNullOrEmpty(_archivPath))
                    {
                        toDestFileArchiv = Path.Combine(_archivPath, archivFileName);
                        //Create new directory if path not already exists...
                        if (!Directory.Exists(_archivPath))
                        {
                            _log.Debug("Try to create archiv path: {0}, this path does not exists.", _archivPath);
                            Directory.CreateDirectory(_archivPath);
                            _log.Debug("Archiv path: '{0}' successsfully created..", _archivPath);
                        }
                    }
                    else
                    {
                        //No special archiv path defined, use default output path for archiv file...
                        toDestFileArchiv = Path.Combine(_path, archivFileName); 
                    }

                    //move the job file to archiv file
                    if (File.Exists(toDestFileArchiv) && !string.Equals(toDestFileArchiv, toDestFileName, StringComparison.OrdinalIgnoreCase))
                    {
                        // The case-insensitive comparison above keeps this from deleting the
                        // current target when the archive and target paths coincide; any other
                        // older archive with that name is removed here.
                        File.Delete(toDestFileArchiv);
                        _log.Trace("Remove old archiv file {0}", toDestFileArchiv);
                    }

                    if (string.IsNullOrEmpty(_compressionArchivFile))
                    {
                        // Copy without overwrite, relying on the delete above to have cleared an
                        // older archive of the same name.
                        File.Copy(toDestFileName, toDestFileArchiv);
                       _log.Trace("Archiv file {0} in folder {1}", toDestFileName, toDestFileArchiv);
                       
                    }
                    else
                    {
                        //We have defined a filename for default compression file...
                        string ext = Path.GetExtension(_compressionArchivFile);
                        // Normalises the extension: "backup.rar" becomes "backup.zip" and "backup"
                        // becomes "backup.zip". Replace changes every occurrence of the extension
                        // text, and the result is stored in the field, so ToJson and ToXml later
                        // emit the adjusted name.
                        if (ext.ToLower() != ".zip")
                        {
                            //Wrong extension, use default extension zip and replace to correct zip
                            if (ext.Length > 0)
                            {
                                _compressionArchivFile = _compressionArchivFile.Replace(ext, ".zip");
                            }
                            else
                            {
                                _compressionArchivFile = _compressionArchivFile + ".zip";
                            }                            
                        }

                        //Use defined compression archive file name
                        string zipArchivFile =Path.Combine(string.IsNullOrEmpty(_archivPath) ? _path : _archivPath,_compressionArchivFile);
                        // DotNetZip reads the archive if it already exists and otherwise creates
                        // it on Save, so repeated runs add entries to the same zip.
                        ZipFile zip = new ZipFile(zipArchivFile);
                        // The second AddFile argument is a folder inside the archive, so the
                        // replaced file keeps its own name under a folder named by the timestamp.
                        string fileNameInZipFile = lastWriteTime.ToString(_archivPattern);
                        zip.AddFile(toDestFileName, fileNameInZipFile);
                       _log.Trace("Archiv file {0} in folder {1} of zip file {2}", toDestFileName,fileNameInZipFile,zipArchivFile);
                        zip.Save();
                        _log.Trace("File {0} successfully add to zip file {1}", toDestFileName, zipArchivFile);
                    }
                    // The old target has been archived, so the copy below must replace it.
                    overwrite = true;
                }

                if (overwrite)
                {
                    _log.Trace("Job {0}: Copy file from {1} to {2}. Override old file if exists.", _jobName, fromSrcFileName, toDestFileName);
                    File.Copy(fromSrcFileName, toDestFileName, true);
                }
                else
                {
                    //Copy file to new folder, if destination file exists raise an IO Exception..
                    _log.Trace("Job {0}: Copy file form {1} to {2}. if file already exists, do not replace.", _jobName, fromSrcFileName, toDestFileName);
                    // Throws an IOException when the target exists, and the catch turns that into
                    // a failed run.
                    File.Copy(fromSrcFileName, toDestFileName);
                }

                 // The second placeholder receives a fixed German word for report or data export,
                 // while the failure mail takes these labels from resource strings.
                 successMessageBody = string.Format( 
                            ResAnalyticsWebServer.ID_JOB_COPY_SUCCESS_BODY + "<br>",
                            "<b>" + toDestFileName + "</b>", _jobAction == enumJobAction.REPORT ? "Bericht" : "Datenexport");

                // The archive paragraph is added whenever the archive branch ran.
                if (!string.IsNullOrEmpty(toDestFileArchiv))
                {
                    successMessageBody += string.Format(ResAnalyticsWebServer.ID_JOB_COPY_ARCHIV, "<b>" + toDestFileArchiv + "</b>");
                                    
                }

                // A successful run sends mail only for Always, whereas a failure sends mail for
                // every setting except None.
                if (_jobNotification == eJobNotification.Always)
                {
                    new AnalyticsDataServiceAccess().SendNotificationToUser(_authentification,
                         string.Format(ResAnalyticsWebServer.ID_JOB__SUCCESS_SUBJECT, _jobName, Pcoem.OEMGetString("PN_ESTATICSVC_SHORT")),
                           successMessageBody);
                }
                return true;
            }
            catch (Exception exp)
            {
                // exp.Message is stored as it is, unlike SetExecutionError, which strips line
                // breaks.
                _executionError = exp.Message;
                _log.Error("Exception during copy of report/export file, job occured", exp);

                if (_jobNotification != eJobNotification.None)
                {
                    string errorMessageBody =
                         string.Format(
                            ResAnalyticsWebServer.ID_JOB_COPY_BODY,
                            _jobAction == enumJobAction.REPORT ? ResAnalyticsWebServer.ID_REPORT : ResAnalyticsWebServer.ID_DATAEXPORT,
                             "<b>" + _executionError + "</b>", Pcoem.OEMGetString("PN_ESTATICSVC_SHORT"));

                    // The failure mail is sent with high priority and embeds the error text in
                    // bold.
                    new AnalyticsDataServiceAccess().SendNotificationToUser(_authentification,
                        System.Net.Mail.MailPriority.High,
                        string.Format(ResAnalyticsWebServer.ID_JOB_ERROR_SUBJECT, _jobName, Pcoem.OEMGetString("PN_ESTATICSVC_SHORT")),
                         errorMessageBody);
                }
            }
            return false;
        }

        public string ToJson()
        {

            // Produces a single named property rather than a complete object, for the caller to
            // embed. Only the two folder paths have their backslashes doubled for JSON.
            string json = String.Format(@"""afterJobDatas"": {{""action"":""{0}"",""path"":""{1}"",""ifExists"":""{2}"",""archivPath"":""{3}"",""archivPattern"":""{4}"",""zipArchivFile"":""{5}"",""fileName"":""{6}"",""autoFileName"":""{7}""}}",
                "copyto", _path.Replace(@"\", @"\\"), _ifExists, _archivPath.Replace(@"\", @"\\"), _archivPattern, _compressionArchivFile, _fileName, _automaticFileName);
            _log.Trace("JobActionHandlerCopyToFolder:json -> {0}", json);
            return json;
        }
        /// <summary>
        /// Writes exactly the attributes Init reads, so the element can be passed back to Init.
        /// ifExists comes out lowercased, and file names come out without the characters Init
        /// stripped.
        /// </summary>
        public string ToXml()
        {
            // Values are XML-escaped.
            string xmlProt = String.Format(@"<JOBACTION handler=""copyto"" path=""{0}"" ifExists=""{1}"" archivPath=""{2}"" archivPattern=""{3}"" zipArchivFile=""{4}"" fileName=""{5}""  autoFileName=""{6}""/>",
                System.Security.SecurityElement.Escape(_path), System.Security.SecurityElement.Escape(_ifExists), System.Security.SecurityElement.Escape(_archivPath), System.Security.SecurityElement.Escape(_archivPattern), System.Security.SecurityElement.Escape(_compressionArchivFile), System.Security.SecurityElement.Escape(_fileName), System.Security.SecurityElement.Escape(_automaticFileName));
            _log.Trace("JobActionHandlerCopyToFolder:xml -> {0}", xmlProt);
            return xmlProt;
        }
    }
}
