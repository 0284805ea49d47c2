/*
 * Builds PDF reports from an XML report description by filling HTML templates kept under
 * ReportTemplates and converting the result with wkhtmltopdf.exe, and lists the templates a given
 * user may choose. Init unpacks the template archive and empties the Temp folder. CreateReport
 * then parses the description, assembles cover, main and last pages with variable substitution,
 * writes the HTML to Temp, runs the converter and returns the PDF bytes. On failure it returns an
 * empty array and leaves a code|info|message string that GetError reads until the next
 * CreateReport call. The base path is a static field that Init and every constructor overwrite, so
 * all instances share it.
 */
using Ionic.Zip;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Timers;
using System.Xml;
using System.Xml.Linq;

namespace Jallavik.Analytics.Reporting
{
  class ReportingServices
  {
    /// <summary>
    /// Root folder for template lookup and for the template listing. It is static, so all instances
    /// share it, and Init and each constructor call replace it. The Temp folder and wkhtmltopdf.exe
    /// are located from the application base directory, whatever this value holds.
    /// </summary>
    private static string _basePath;

    /// <summary>
    /// Prepares the template folder. It creates ReportTemplates if absent, extracts
    /// AnalyticsReportTemplates.zip over the base path when the archive is new or changed, and
    /// empties the Temp folder of files left by earlier runs. Extraction targets the base path
    /// itself, so where templates land depends on the folder layout inside the archive.
    /// </summary>
    public static void Init()
    {
      _basePath = AppDomain.CurrentDomain.BaseDirectory;
      string reportTemplatePath = Path.Combine(_basePath, "ReportTemplates");
      if (!Directory.Exists(reportTemplatePath))
      {
        Directory.CreateDirectory(reportTemplatePath);
      }
      // The .ver file stores the archive's creation time. The archive is unpacked again only when
      // that stamp differs or when no stamp exists yet.
      if (File.Exists(_basePath + "\\AnalyticsReportTemplates.zip"))
      {
        if (File.Exists(_basePath + "\\AnalyticsReportTemplates.ver"))
        {
          string installedTemplatesVersion = File.ReadAllText(_basePath + "\\AnalyticsReportTemplates.ver");
          DateTime zipCreationDate = File.GetCreationTime(_basePath + "\\AnalyticsReportTemplates.zip");
          // WriteLine below ends the stamp with a line terminator, so \r\n is appended here for
          // the read-back text to compare equal. The format, including the two spaces between date
          // and time, must stay identical in all three places.
          string archiveTemplatesVersion = zipCreationDate.ToString("MM-dd-yyyy  HH:mm:ss", CultureInfo.InvariantCulture) + "\r\n"; ;
          if (installedTemplatesVersion != archiveTemplatesVersion)
          {
            Ionic.Zip.ZipFile templateArchive = new Ionic.Zip.ZipFile(_basePath + "\\AnalyticsReportTemplates.zip");
            // Existing files are overwritten without prompting, so changes to extracted templates
            // are replaced whenever the archive's creation time changes.
            templateArchive.ExtractAll(_basePath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
            using (StreamWriter sw = File.CreateText(_basePath + "\\AnalyticsReportTemplates.ver"))
            {
              sw.WriteLine(zipCreationDate.ToString("MM-dd-yyyy  HH:mm:ss", CultureInfo.InvariantCulture));
            }
          }
        }
        else
        {
          Ionic.Zip.ZipFile templateArchive = new Ionic.Zip.ZipFile(_basePath + "\\AnalyticsReportTemplates.zip");
          templateArchive.ExtractAll(_basePath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
          DateTime zipCreationDate = File.GetCreationTime(_basePath + "\\AnalyticsReportTemplates.zip");
          using (StreamWriter sw = File.CreateText(_basePath + "\\AnalyticsReportTemplates.ver"))
          {
            sw.WriteLine(zipCreationDate.ToString("MM-dd-yyyy  HH:mm:ss", CultureInfo.InvariantCulture));
          }
        }
      }


      //Cleanup temp
      string tempReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Temp");
      // Every file in Temp is deleted unless ConfigurationManager.GetDebugDoNotDeleteTmpReport()
      // returns true. A file that cannot be deleted, for example one still held open, is skipped
      // silently.
      if (Directory.Exists(tempReportPath) && !ConfigurationManager.GetDebugDoNotDeleteTmpReport())
      {
        string[] files = Directory.GetFiles(tempReportPath, "*.*");
        foreach (string file in files)
        {
          try
          {
            File.Delete(file);
          }
          catch
          {
          }
        }
      }
    }


#region fields
    /// <summary>
    /// Last error of this instance as code|info|message, where empty means no error. It is reset at
    /// the start of every CreateReport call and written only through SetProcessingError or the
    /// success path.
    /// </summary>
    private string m_error = "";
    private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
	/// <summary>
	/// Shared by all instances; only the first parameterless constructor in the process creates and
	/// starts it.
	/// </summary>
	private static System.Timers.Timer m_cleanUpTimer = null;

#endregion fields
    /// <summary>
    /// Negative codes that become the first field of the error string. The Found...NotFound values
    /// mean a template name was given but no file resolved. The ...NotDefined values mean the name
    /// was empty or the literal text null.
    /// </summary>
    public enum enReportCreationError
    {
      GeneralError = -1,
      FoundCoverPageTemplateNotFound = -2,
      FoundReportPageTemplateNotFound = -3,
      FoundLastPageTemplateNotFound = -4,
      CoverPageTemplateNotDefined = -5,
      ReportTemplateNotDefined = -6,
      LastPageTemplateNotDefined = -7,
      ConvertingToPdfError = -8,
      CreateHtmlDocument = -9,
    }

    /// <summary>
    /// Uses the given folder for template lookup and does not start the cleanup timer.
    /// </summary>
    public ReportingServices(string basePath)
    {
      _basePath = basePath;
    }

    /// <summary>
    /// Resets the shared base path to the application directory. On first use in the process, it
    /// also starts a timer that forces a garbage collection every 30 seconds.
    /// </summary>
    public ReportingServices()
    {
      _basePath = AppDomain.CurrentDomain.BaseDirectory;
      if (m_cleanUpTimer == null)
      {
        m_cleanUpTimer = new System.Timers.Timer();
        m_cleanUpTimer.Interval = 30000;//dirty way
        m_cleanUpTimer.Elapsed += new ElapsedEventHandler(m_cleanUpTimer_Elapsed);
        m_cleanUpTimer.Start();
      }
    }

    /// <summary>
    /// The timer is stopped while the collection runs so further ticks do not fire until GC.Collect
    /// has returned.
    /// </summary>
    private void m_cleanUpTimer_Elapsed(object sender, ElapsedEventArgs e)
    {     
      m_cleanUpTimer.Stop();
      GC.Collect();
      m_cleanUpTimer.Start();
    }

    /// <summary>
    /// Wraps the logo bytes as a PNG data URI that templates can embed directly. When no logo is
    /// found, the result is only the prefix with no data.
    /// </summary>
    public string GetCompanyLogoBase64(string language)
    {
      byte[] companyLogoArray = GetCompanyLogo(language);
      return "data:image/png;base64," + Convert.ToBase64String(companyLogoArray);
    }

    /// <summary>
    /// Looks for ReportTemplates\&lt;language&gt;\Images\logo.png, then for the same name in
    /// Images\default, and returns an empty array when neither exists. A path that resolves outside
    /// ReportTemplates, for example through .. in language, counts as not found.
    /// </summary>
    public byte[] GetCompanyLogo(string language)
    {
      string companyLogoFile = Path.Combine(_basePath, "ReportTemplates\\"+language+"\\Images\\logo.png");
      if (IsInsideTemplateFolder(companyLogoFile) && File.Exists(companyLogoFile))
      {
        return File.ReadAllBytes(companyLogoFile);
      }

      companyLogoFile = Path.Combine(_basePath, "ReportTemplates\\" + language + "\\Images\\default\\logo.png");
      if (IsInsideTemplateFolder(companyLogoFile) && File.Exists(companyLogoFile))
      {
        return File.ReadAllBytes(companyLogoFile);
      }
      return new byte[0]; 
      
    }

    /// <summary>
    /// Compares fully resolved paths case-insensitively. The appended separator keeps a sibling
    /// such as ReportTemplatesOld\x.html from passing as a prefix match of ReportTemplates\.
    /// </summary>
    private bool IsInsideTemplateFolder(string file)
    {
      string baseDir = Path.GetFullPath(Path.Combine(_basePath, "ReportTemplates")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
      return Path.GetFullPath(file).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
    }
    #region error handling
    /// <summary>
    /// Backslashes in the info field become slashes. For example, ConvertingToPdfError with
    /// C:\app\Temp\rpt_1.pdf gives -8|C:/app/Temp/rpt_1.pdf|message. errorInfo must not be null.
    /// </summary>
    private void SetProcessingError(enReportCreationError errorCode, string errorInfo, string errorMsg)
    {
      errorInfo = errorInfo.Replace('\\', '/');
      m_error = ((int)errorCode).ToString() + "|" + errorInfo + "|" + errorMsg;
    }
    public string GetError()
    {
      return m_error;
    }
    #endregion error handling

    /// <summary>
    /// Escapes a value that the caller wraps in double quotes on a Windows command line.
    /// Backslashes are only counted until the next character is known. Before a quote they are
    /// doubled, plus one more to escape the quote; before anything else they are kept as they are.
    /// Example: a\"b becomes a\\\"b, and C:\dir\ becomes C:\dir\\, because trailing backslashes are
    /// doubled so the closing quote stays unescaped.
    /// </summary>
    private static string EscapeCommandLineValue(string value)
    {
      StringBuilder sb = new StringBuilder();
      int backslashes = 0;
      foreach (char ch in value)
      {
        if (ch == '\\')
        {
          backslashes++;
          continue;
        }
        if (ch == '"')
        {
          sb.Append('\\', backslashes * 2 + 1);
        }
        else
        {
          sb.Append('\\', backslashes);
        }
        sb.Append(ch);
        backslashes = 0;
      }
      sb.Append('\\', backslashes * 2);
      return sb.ToString();
    }

    /// <summary>
    /// Produces the PDF for one report description. The HTML is a style block, an optional cover
    /// page plus page break, the main content, then a page break plus an optional last page. It is
    /// written to a uniquely named file in Temp and converted by wkhtmltopdf.exe. Template steps
    /// set their own error codes before rethrowing, and the catches below add a generic code only
    /// when none is set yet.
    /// </summary>
    public byte[] CreateReport(string xml)
    {
      m_error = ""; //clear all errors before serivce access
      string tempReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Temp");
      // Temp lives under the application base directory, not under the template base path. If it
      // cannot be created, the call ends at once with GeneralError and an empty array.
      if (!Directory.Exists(tempReportPath))
      {
        try
        {
          Directory.CreateDirectory(tempReportPath);
        }
        catch (Exception ex)
        {
          string err = String.Format("Can´t create temp directory '{0}' for report creation. Please check the file access permissions of yourr filesystem", tempReportPath);
          _log.Error(err, ex);
          SetProcessingError(enReportCreationError.GeneralError, "", err);
          return new byte[0];
        }
      }
      // One GUID names both the .html input and the .pdf output, so concurrent calls use separate
      // files and cleanup can remove the pair.
      Guid uuid = Guid.NewGuid();
      string reportHtmlFile = Path.Combine(tempReportPath, "rpt_" + uuid.ToString().Replace("-", "") + ".html");
      string reportPdfFile = Path.Combine(tempReportPath, "rpt_" + uuid.ToString().Replace("-", "") + ".pdf");

      // Declared outside the try so the catch and finally blocks can release a process that was
      // started before an exception.
      Process process = null;
      try
      {
        // Cover, chart pages and last page are separated by empty divs of this class, which force
        // a page break in screen and print media.
        string reportHtml = "<style type=\"text/css\" media=\"screen,print\">.pageBreak_class { page-break-after: always; }</style>";

        _log.Trace("Report Description XML: {0} ", xml);

        string reportLanguage;
        string creator;
        bool landscapeOrientation;
        string headerLeft;
        string headerMiddle;
        string headerRight;
        string footerLeft;
        string footerMiddle;
        string footerRight;

        System.Drawing.Printing.PaperKind paperSize;

        // Throws on XML that cannot be parsed or that has no REPORT element. That exception
        // reaches the outer catch and is recorded as CreateHtmlDocument.
        ParseGeneralReportInformations(xml, out creator, out reportLanguage, out landscapeOrientation, out paperSize, out headerLeft, out headerMiddle, out headerRight, out footerLeft, out footerMiddle, out footerRight);
        string logobase64 = GetCompanyLogoBase64(reportLanguage);
        _log.Debug("Report ParseGeneralReportInformations, creator: {0}, reportLanguage:{1}, paperOrientation:{2},paperSize:{3}", creator, reportLanguage, landscapeOrientation, paperSize);
        _log.Debug("Create Coverpage");
        string coverpageHtml = CreateCoverPage(xml, reportLanguage, logobase64);
        _log.Trace("Html Coverpage:{0}", coverpageHtml);
        if (!string.IsNullOrEmpty(coverpageHtml))
        {
          reportHtml += coverpageHtml;
          reportHtml = AddPageBreak(reportHtml);
          _log.Debug("Make PageBreak after Coverpage");
        }
        _log.Debug("Create report main content");
        reportHtml += CreateReportMainContent(xml, reportLanguage, logobase64);
        _log.Debug("Create last report page");
        string lastpageHtml = CreateLastPage(xml, reportLanguage, logobase64);
        if (!string.IsNullOrEmpty(lastpageHtml))
        {
          reportHtml = AddPageBreak(reportHtml) + lastpageHtml;
        }

        // ReplaceVariables turns every &lt; in a page into <. This restores the entity for this
        // one script expression only, in the fully assembled HTML.
        reportHtml = reportHtml.Replace("x.indexOf('<%')", "x.indexOf('&lt;%')");
        try
        {
          // reportHtmlFile is already a full path, so Path.Combine returns it unchanged.
          // Characters outside ISO-8859-1 are written as the encoder's replacement character.
          File.WriteAllText(Path.Combine(tempReportPath, reportHtmlFile), reportHtml, Encoding.GetEncoding("ISO-8859-1"));
          ProcessStartInfo start = new ProcessStartInfo();
          string pathWkHtmlToPdf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wkhtmltopdf.exe");
          string pdfoptions = "";

          // A4 adds no option. Any other PaperKind is passed by its enum name, so Letter gives
          // --page-size Letter, and Custom from a failed parse is passed the same way.
          if (paperSize != System.Drawing.Printing.PaperKind.A4)
          {
            pdfoptions += " --page-size " + paperSize.ToString() + " ";
            
          }
          if (landscapeOrientation)
          {
            pdfoptions += " --orientation Landscape ";
          }

          // Header and footer texts come from the description. They are quoted and escaped so
          // embedded quotes and backslashes stay inside one argument, and an empty text adds no
          // option.
          if(footerLeft.Length>0)
          {
            pdfoptions += string.Format(" --footer-left \"{0}\" ", EscapeCommandLineValue(footerLeft));
          }
          if (footerRight.Length > 0)
          {
            pdfoptions += string.Format(" --footer-right \"{0}\" ", EscapeCommandLineValue(footerRight));
          }
          if (footerMiddle.Length > 0)
          {
            pdfoptions += string.Format(" --footer-center \"{0}\" ", EscapeCommandLineValue(footerMiddle));
          }

          if (headerLeft.Length > 0)
          {
            pdfoptions += string.Format(" --header-left  \"{0}\" ", EscapeCommandLineValue(headerLeft));
          }
          if (headerRight.Length > 0)
          {
            pdfoptions += string.Format(" --header-right  \"{0}\" ", EscapeCommandLineValue(headerRight));
          }
          if (headerMiddle.Length > 0)
          {
            pdfoptions += string.Format(" --header-center  \"{0}\" ", EscapeCommandLineValue(headerMiddle));
          }
          start.FileName = pathWkHtmlToPdf;
          // The options come before the input and output files, which form the last two arguments.
          // JavaScript gets a one-second delay and slow scripts are not stopped, so scripted
          // content can render before printing.
          start.Arguments = string.Format("--dpi 1200 --image-dpi 1200 --enable-javascript --no-stop-slow-scripts --javascript-delay 1000 {0} \"{1}\" \"{2}\"", pdfoptions, reportHtmlFile, reportPdfFile);
          _log.Debug("Call {0} with arguments {1}", pathWkHtmlToPdf, start.Arguments);
          start.WindowStyle = ProcessWindowStyle.Hidden;
          start.UseShellExecute = true;
          process = Process.Start(start);
          _log.Debug("wkhtmltopdf.exe process is running");
          if (process != null)
          {
            // Waits at most 180000 ms, which is three minutes. On timeout, the else branch kills
            // the process and throws.
            if (process.WaitForExit(180000))
            {
              if (process != null)
              {
                _log.Debug("wkhtmltopdf.exe exit with exitCode:{0}, after totalProcessorTime:{1} ms", process.ExitCode, process.TotalProcessorTime);
                int exitCode = process.ExitCode;
                process.Close();
                process.Dispose();
                process = null;
                // Exit code 1 is only logged as a warning, and the PDF is still read. Any other
                // non-zero code throws, and the catch below records it as ConvertingToPdfError.
                if (exitCode != 0)
                {
                  if (exitCode != 1)
                  {
                    _log.Error("Error occured during execution of wkhtmltopdf.exe, exitCode: {0}", exitCode);
                    throw new Exception(string.Format("Error occured during execition of wkhtmltopdf.exe, exitCode: {0}", exitCode));
                  }
                  else
                  {
                    _log.Warn("A external resource content (png/js/css/...) in {0} was not found. And is not incoluded in the created pdf....", reportHtmlFile);
                  }
                }
              }
              _log.Debug("Read file: {0}", reportPdfFile);
              // Success is judged by the PDF file existing. Its bytes are read before the temp
              // files are deleted.
              if (File.Exists(reportPdfFile))
              {
                byte[] pdfOutput = File.ReadAllBytes(reportPdfFile);
                CleanUpTempFiles(reportHtmlFile, reportPdfFile);
                //report created successfull
                m_error = "";
                return pdfOutput;
              }
              else
              {
                string err = string.Format("The pdf reporting file {0} does not exits. A error occured during the convert process with wkhtmltopdf.exe", reportPdfFile);
                _log.Error(err);
                // Sets ConvertingToPdfError with the missing path as info and returns without
                // throwing, so no generic code replaces it.
                SetProcessingError(enReportCreationError.ConvertingToPdfError, reportPdfFile, err);
                return new byte[0];
              }
            }
            else
            {
              // Timed out.
              int processId = process.Id;
              _log.Error("process wkhtmltopdf.exe {0} is never come back, it will killed now.", processId);
              process.Kill();
              process.Close();
              process.Dispose();
              process = null;
              CleanUpTempFiles(reportHtmlFile, reportPdfFile);
              throw new Exception(string.Format("process wkhtmltopdf.exe {0} is never come back, it´s killed", processId));
            }
          }
          else
          {
            _log.Debug("Can´t start process wkhtmltopdf.exe");
            throw new Exception("Can´t start process wkhtmltopdf.exe");
          }
        }
        catch (Exception convertEx)
        {
          // Every conversion failure ends here, including the timeout and start failures thrown
          // above. The temp files are removed, and ConvertingToPdfError is set only when no
          // earlier step recorded an error.
          CleanUpTempFiles(reportHtmlFile, reportPdfFile);
          _log.Error("A error occured during converting from html to pdf: ", convertEx);
          if (string.IsNullOrEmpty(m_error))
          {
            SetProcessingError(enReportCreationError.ConvertingToPdfError, "", convertEx.Message);
          }
          return new byte[0];
        }
      }
      catch (Exception ex)
      {
        // Reached by failures while building the HTML, before the inner try begins. Template steps
        // have already set their specific codes. Anything else, such as a parse error or a
        // duplicate variable name, is recorded as CreateHtmlDocument.
        if (process != null)
        {
          process.Close();
          process.Dispose();
          process = null;
        }

        if (string.IsNullOrEmpty(m_error))
        {
          SetProcessingError(enReportCreationError.CreateHtmlDocument, "", ex.Message);
        }

        CleanUpTempFiles(reportHtmlFile, reportPdfFile);
        _log.Error("Error during the creation of the pdf report: ", ex);
        return new byte[0];
      }
      finally
      {
        // process is set to null after each normal close, so this block only releases a process
        // left open by an exception. The forced collection runs on every exit path.
        if (process != null)
        {
          process.Close();
          process.Dispose();
        }
        GC.Collect();
      }
    }

    /// <summary>
    /// Deletes one report's HTML and PDF pair unless
    /// ConfigurationManager.GetDebugDoNotDeleteTmpReport() returns true. A deletion failure is
    /// logged and never propagates to the caller.
    /// </summary>
    private void CleanUpTempFiles(string htmlFile, string pdfFile)
    {
      if (ConfigurationManager.GetDebugDoNotDeleteTmpReport())
      {
        return;
      }
      try
      {
        if (File.Exists(htmlFile))
        {
          _log.Trace("Clean temporary html reportfile {0}", htmlFile);
          File.Delete(htmlFile);
        }
        if (File.Exists(pdfFile))
        {
          _log.Trace("Clean temporary PDF report file {0}", pdfFile);
          File.Delete(pdfFile);
        }
      }
      catch (Exception ex)
      {
        _log.Error("Can´t delete temp files for report creation. Following error occured: ", ex);
      }
    }


    #region get information about template info
    /// <summary>
    /// Reads the XML info file beside a template and decides whether the caller may see that
    /// template. The info path is the template path with .html or .htm replaced by .xml, falling
    /// back to a default subfolder. For example, de\CoverPage\cover01.html uses
    /// de\CoverPage\cover01.xml, else de\CoverPage\default\cover01.xml. displayName and charts are
    /// filled before the access checks, and callers only use them when true is returned.
    /// </summary>
    private bool ReadTemplateInfoFile(string path, string userName, string dashboard, string[] teams, out string displayName, out string[] charts)
    {
      /*
       {"templates":{
         "coverpageTemplates":[
           {"displayName":"COVERPAGE1", "fileName":"coverpage01.html"},
           {"displayName":"COVERPAGE2", "fileName":"coverpage02.html"},
           {"displayName":"COVERPAGE3", "fileName":"coverpage03.html"},
           {"displayName":"COVERPAGE4", "fileName":"coverpage04.html"}],
         "reportpageTemplates":[
             {"displayName":"REPORTPAGE1", "fileName":"reportpage01.html"},
             {"displayName":"REPORTPAGE2", "fileName":"reportpage02.html"},
             {"displayName":"REPORTPAGE3", "fileName":"reportpage03.html", "charts":["barchart","googlepie","pie"]},
             {"displayName":"REPORTPAGE4", "fileName":"reportpage04.html", "charts":["chart"]}],
         "lastpageTemplates":[
            {"displayName":"LASTPAGE1", "fileName":"lastpage01.html"},
            {"displayName":"LASTPAGE2", "fileName":"lastpage02.html"}]
           }
         }
       
       */
      displayName = "";
      charts = new string[0];
      try
      {
        var infoFile = path.Replace(".html", ".xml").Replace(".htm", ".xml");
        if (!File.Exists(infoFile))
        {
          string fileName = Path.GetFileName(infoFile);
          //support for fallback templates
          infoFile = infoFile.Replace(fileName, "") + "default\\" + fileName;
        }

        var doc = XDocument.Load(infoFile);

        var displayNameElement = doc.Descendants("TemplateInfo").Descendants("Name").FirstOrDefault();
        List<XElement> chartElements = doc.Descendants("TemplateInfo").Descendants("Charts").Descendants("Chart").ToList();
        if (chartElements.Any())
        {
          charts = new string[chartElements.Count()];
          int i = 0;
          foreach (XElement el in chartElements)
          {
            charts[i++] = el.Value;
          }
        }
        if (displayNameElement != null)
          displayName = displayNameElement.Value;

        var teamList = doc.Descendants("TemplateInfo").Descendants("Teams").Descendants("Team").ToList();
        var memberList = doc.Descendants("TemplateInfo").Descendants("Members").Descendants("Member").ToList();


        // Access rules, checked in order. A non-empty Dashboards list that lacks the dashboard
        // (compared case-insensitively) hides the template. The user demo then sees everything. A
        // template with neither Teams nor Members is open to all. Otherwise, the user must be
        // listed as a member or belong to a listed team.
        var dashboardList = doc.Descendants("TemplateInfo").Descendants("Dashboards").Descendants("Dashboard").ToList();
        var dashboardFound = false;
        foreach (XElement dashboardElement in dashboardList)
        {
          if (dashboard.ToLower() == dashboardElement.Value.ToLower())
            dashboardFound = true;
        }
        if (!dashboardFound && dashboardList.Any())
          return false;

        if (userName.ToLower() == "demo")
          return true;

        if (!teamList.Any() && !memberList.Any())
          return true;

        foreach (XElement memberElement in memberList)
        {
          if (userName.ToLower() == memberElement.Value.ToLower())
            return true;
        }
        // Lowercases the caller's teams array in place, so the array passed in is changed. A null
        // teams array throws here; the exception is logged and the result is false.
        for (int i = 0; i < teams.Count(); i++)
          teams[i] = teams[i].ToLower();

        foreach (XElement teamElement in teamList)
        {
          if (teams.Contains(teamElement.Value.ToLower()))
            return true;
        }
      }
      catch (FileNotFoundException)
      {
        // A missing info file hides the template without logging. Any other read or parse failure
        // is logged and also hides it.
        return false;
      }
      catch (Exception ex)
      {
        _log.Error("Can´t read template info for '" + path + "': ", ex);
        return false;
      }
      return false;
    }


    /// <summary>
    /// Lists the templates visible to a user as JSON with coverpageTemplates, reportpageTemplates
    /// and lastpageTemplates arrays. Each entry holds displayName, fileName, language and charts.
    /// Files are filtered by the first path segment below ReportTemplates, the language, and
    /// grouped by the second. An empty language lists every language.
    /// </summary>
    public string GetInstalledTemplateAsJson(string language, string userName, string dashboard, string[] teams)
    {
      string jsonRes = "{\"templates\":{";

      string path = Path.Combine(_basePath, "ReportTemplates");
      string[] fileList = ReadTemplateDirectory();

      string coverpageList = "\"coverpageTemplates\":[";
      string lastpageList = "\"lastpageTemplates\":[";
      string reportpageList = "\"reportpageTemplates\":[";

      foreach (string file in fileList)
      {
        // The path relative to ReportTemplates is split into segments, so
        // de\CoverPage\cover01.html gives de, CoverPage and cover01.html. Files fewer than three
        // segments deep are skipped. A file in a default folder gives four segments and is still
        // grouped by its second one.
        string[] typeFilename = file.Replace(path + Path.DirectorySeparatorChar, "").Split(Path.DirectorySeparatorChar);
        if (typeFilename.Count() > 2)
        {
          if (string.IsNullOrEmpty(language) || typeFilename[0].ToLower() == language.ToLower())
          {
            string displayName;
            string[] charts;
            if (ReadTemplateInfoFile(file, userName, dashboard, teams, out displayName, out charts))
            {
              string chartList = "";
              if (charts.Length > 0)
              {
                foreach (var chart in charts)
                {
                  chartList += "\"" + chart.ToLower() + "\",";
                }
                // Drops the trailing comma, so the charts barchart and pie give "barchart","pie".
                chartList = chartList.Substring(0, chartList.Length - 1);
              }
              string onlyfilename = Path.GetFileName(file);
              // Folders other than these three, such as Images, are ignored even when they contain
              // HTML files.
              switch (typeFilename[1].ToUpper())
              {
                case "COVERPAGE":
                  coverpageList += string.Format("{{\"displayName\":\"{0}\", \"fileName\":\"{1}\", \"language\":\"{2}\",\"charts\":[{3}]}},", displayName, onlyfilename, typeFilename[0].ToLower(), chartList);
                  break;
                case "REPORTPAGE":
                  reportpageList += string.Format("{{\"displayName\":\"{0}\", \"fileName\":\"{1}\", \"language\":\"{2}\",\"charts\":[{3}]}},", displayName, onlyfilename, typeFilename[0].ToLower(), chartList);
                  break;
                case "LASTPAGE":
                  lastpageList += string.Format("{{\"displayName\":\"{0}\", \"fileName\":\"{1}\", \"language\":\"{2}\",\"charts\":[{3}]}},", displayName, onlyfilename, typeFilename[0].ToLower(), chartList);
                  break;
              }
            }
          }
        }
      }
      // A list ends with a comma only when at least one entry was added, so a list with no entries
      // becomes just [].
      if (coverpageList[coverpageList.Length - 1] == ',')
        coverpageList = coverpageList.Substring(0, coverpageList.Length - 1);
      coverpageList += "]";

      if (lastpageList[lastpageList.Length - 1] == ',')
        lastpageList = lastpageList.Substring(0, lastpageList.Length - 1);
      lastpageList += "]";

      if (reportpageList[reportpageList.Length - 1] == ',')
        reportpageList = reportpageList.Substring(0, reportpageList.Length - 1);
      reportpageList += "]";

      jsonRes += coverpageList + "," + reportpageList + "," + lastpageList + "}}";
      return jsonRes;
    }

    /// <summary>
    /// Finds every .htm and .html file below ReportTemplates. A file in a default folder is dropped
    /// when a file of the same name exists one level up, so a specific template hides its fallback.
    /// The loop walks a separate copy because removing from the list being enumerated would throw.
    /// </summary>
    private string[] ReadTemplateDirectory()
    {
      string[] files = Directory.GetFiles(Path.Combine(_basePath, "ReportTemplates"), "*.htm*", SearchOption.AllDirectories);
      List<string> allFiles = new List<string>(files);
      List<string> templateFiles = new List<string>(files);
      foreach (string file in allFiles)
      {
        if (file.ToLower().IndexOf("\\default\\") >= 0 && File.Exists(file.Replace("\\default", "")))
        {
          templateFiles.Remove(file);
        }
      }
      return templateFiles.ToArray();
    }

    /// <summary>
    /// XML counterpart of the JSON listing, with the same language filter and access checks.
    /// Entries are Template elements inside CoverPage, ReportPage and LastPage. File name and
    /// language are lowercased, and the charts attribute is always empty.
    /// </summary>
    public string GetInstalledTemplate(string language, string userName, string dashboard, string[] teams)
    {
      string xmlRes = "<Templates>";

      string path = Path.Combine(_basePath, "ReportTemplates");
      string[] fileList = ReadTemplateDirectory();

      string coverpageList = "<CoverPage>";
      string lastpageList = "<LastPage>";
      string reportpageList = "<ReportPage>";

      foreach (string file in fileList)
      {
        string[] typeFilename = file.Replace(path + Path.DirectorySeparatorChar, "").Split(Path.DirectorySeparatorChar);
        if (typeFilename.Count() > 2)
        {
          if (string.IsNullOrEmpty(language) || typeFilename[0].ToLower() == language.ToLower())
          {
            string displayName;
            string[] charts;
            if (ReadTemplateInfoFile(file, userName, dashboard, teams, out displayName, out charts))
            {
              // Without a Name element in the info file, the third path segment is used as the
              // display name.
              if (string.IsNullOrEmpty(displayName))
              {
                displayName = typeFilename[2];
              }

              switch (typeFilename[1].ToUpper())
              {
                case "COVERPAGE":
                  coverpageList += string.Format("<Template DisplayName=\"{0}\" FileName=\"{1}\" language=\"{2}\" charts=\"\" />\n\r", displayName, typeFilename[2].ToLower(), typeFilename[0].ToLower());
                  break;
                case "REPORTPAGE":
                  reportpageList += string.Format("<Template DisplayName=\"{0}\" FileName=\"{1}\" language=\"{2}\" charts=\"\" />\n\r", displayName, typeFilename[2].ToLower(), typeFilename[0].ToLower());
                  break;
                case "LASTPAGE":
                  lastpageList += string.Format("<Template DisplayName=\"{0}\" FileName=\"{1}\" language=\"{2}\" charts=\"\" />\n\r", displayName, typeFilename[2].ToLower(), typeFilename[0].ToLower());
                  break;
              }
            }
          }
        }
      }
      coverpageList += "</CoverPage>";
      lastpageList += "</LastPage>";
      reportpageList += "</ReportPage>";


      xmlRes = xmlRes + coverpageList + reportpageList + lastpageList + "</Templates>";
      return xmlRes;
    }
    #endregion get information about template info

    #region Parse xml/report discription

    /// <summary>
    /// Reads page settings from the first REPORT element at any depth and from its first FOOTER and
    /// HEADER descendants. Absent attributes keep the defaults: language de, portrait, A4 and empty
    /// header and footer texts. XML that cannot be parsed is logged with its full text and
    /// rethrown. A document without REPORT throws a plain Exception.
    /// </summary>
    private void ParseGeneralReportInformations(string xml, out string creator, out string reportLanguage,
      out bool landscapeOrientation, out System.Drawing.Printing.PaperKind paperSize, out string headerLeft, out string headerMiddle, out string headerRight, out string footerLeft, out string footerMiddle, out string footerRight)
    {
      XDocument xdoc;
      try
      {
        xdoc = XDocument.Parse(xml);
        creator = "";
        reportLanguage = "de"; //Defaultlanguage
        landscapeOrientation = false;
        paperSize = System.Drawing.Printing.PaperKind.A4;

        footerLeft = "";
        footerMiddle = "";
        footerRight = "";
        headerLeft = "";
        headerMiddle = "";
        headerRight = "";

        XElement report = xdoc.Descendants("REPORT").FirstOrDefault();
        if (report != null)
        {
          if (report.Attribute("creator") != null)
          {
            creator = report.Attribute("creator").Value;
          }
          if (report.Attribute("language") != null)
          {
            reportLanguage = report.Attribute("language").Value;
          }
          if (report.Attribute("paperOrientation") != null)
          {
            // Only LANDSCAPE, in any letter case, switches the orientation; any other value stays
            // portrait.
            if (report.Attribute("paperOrientation").Value.ToUpper() == "LANDSCAPE")
            {
              landscapeOrientation = true;
            }
          }
          if (report.Attribute("paperSize") != null)
          {
            if (report.Attribute("paperSize").Value != null)
            {
              // Matching is case-insensitive, so letter gives Letter. For an unknown name,
              // TryParse resets paperSize to the enum's zero value, Custom, instead of keeping A4.
              Enum.TryParse(report.Attribute("paperSize").Value, true, out paperSize);
            }
          }
          XElement footerElement = report.Descendants("FOOTER").FirstOrDefault();
          if(footerElement!=null)
          {
            if (footerElement.Attribute("left")!=null)
            {
              footerLeft = footerElement.Attribute("left").Value;
            }
            if (footerElement.Attribute("middle") != null)
            {
              footerMiddle = footerElement.Attribute("middle").Value;
            }

            if (footerElement.Attribute("right") != null)
            {
              footerRight = footerElement.Attribute("right").Value;
            }
          }

          XElement headerElement = report.Descendants("HEADER").FirstOrDefault();
          if (headerElement != null)
          {
            if (headerElement.Attribute("left") != null)
            {
              headerLeft = headerElement.Attribute("left").Value;
            }
            if (headerElement.Attribute("middle") != null)
            {
              headerMiddle = headerElement.Attribute("middle").Value;
            }

            if (headerElement.Attribute("right") != null)
            {
              headerRight = headerElement.Attribute("right").Value;
            }
          }
          return;
        }
        throw new Exception("Wrong Report-File.");
      }
      catch (XmlException xmlExcpt)
      {
        _log.Error("The Report XML DescriptionFile is Invalid: " + xml, xmlExcpt);
        throw;
      }
    }
    /// <summary>
    /// The div carries the class whose page-break-after rule is defined in the style block that
    /// CreateReport starts with.
    /// </summary>
    private string AddPageBreak(string html)
    {
      return html + "<div class=\"pageBreak_class\"></div>";
    }
    /// <summary>
    /// Builds one page per CHART element under REPORT/MAINCONTENT/CHARTS. Each page starts from the
    /// chart's own template when that returns non-empty HTML, else from the MAINCONTENT template.
    /// Report variables are applied first, then the chart's replacement. Breaks go between pages
    /// but not after the last, so three charts give two breaks. With no charts the result is empty,
    /// even when a MAINCONTENT template exists.
    /// </summary>
    private string CreateReportMainContent(string xml, string reportLanguage, string logobase64)
    {
      XDocument xdoc = XDocument.Parse(xml);
      string templateFile = "";
      try
      {
        string reportPageHtml = "";

        Hashtable variables = FillVariables(xdoc, logobase64);

        var reportElement = xdoc.Descendants("REPORT").ToList();
        if (reportElement.Count > 0)
        {
          var mainContentElement = reportElement.Elements("MAINCONTENT").FirstOrDefault();
          reportPageHtml = GetTemplate(mainContentElement, reportLanguage, "ReportPage", out templateFile);
        }
        //Chart-Part
        List<ReportChart> chartList = ParseChartList(xdoc);


        string reportPageContent = "";
        int chartNumber = 0;
        foreach (ReportChart rChart in chartList)
        {
          chartNumber++;
          string reportPageHtmlPipe = reportPageHtml;
          string chartHtml = rChart.GetTemplate(_basePath, reportLanguage);
          if(!string.IsNullOrEmpty(chartHtml))
          {
            reportPageHtmlPipe = chartHtml;
          }
          string reportPageHtmlPipe2 = ReplaceVariables(reportPageHtmlPipe, variables);
          reportPageHtmlPipe2 = rChart.ReplaceVariables(reportPageHtmlPipe2);
          if (chartNumber < chartList.Count)
          {
            reportPageHtmlPipe2 = AddPageBreak(reportPageHtmlPipe2);
          }
          reportPageContent += reportPageHtmlPipe2;
        }
        return reportPageContent;
      }
      catch (FileNotFoundException fileEx)
      {
        // A lookup failure becomes an error code before rethrowing. A resolved path gives
        // FoundReportPageTemplateNotFound with that path. An empty or null name gives
        // ReportTemplateNotDefined.
        string err = string.Format("Can´t find reporting template file {0} for reportLanguage {1}", templateFile, reportLanguage);
        _log.Error(err, fileEx);


        if (!string.IsNullOrEmpty(templateFile))
        {
          SetProcessingError(enReportCreationError.FoundReportPageTemplateNotFound, templateFile, err);
        }
        else
        {
          SetProcessingError(enReportCreationError.ReportTemplateNotDefined, "", "No report template for report defined.");
        }
        throw;
      }
    }
    /// <summary>
    /// Resolves the element's template attribute to
    /// ReportTemplates\&lt;language&gt;\&lt;region&gt;\&lt;name&gt;, then to the default subfolder
    /// of that region, and returns the file text. templateFile reports the last path tried so
    /// callers can name it in errors. A missing element or attribute returns an empty string. An
    /// empty name or the literal text null throws FileNotFoundException with templateFile empty. A
    /// path resolving outside ReportTemplates is treated as missing.
    /// </summary>
    private string GetTemplate(XElement element, string reportLanguage, string region, out string templateFile)
    {
      if (element != null && element.Attribute("template") != null)
      {
        string templateName = element.Attribute("template").Value;
        if (templateName == "null")
        {
          templateFile = "";
          throw new FileNotFoundException("No report template file for '" + region + " defined.'");
        }
        if (!String.IsNullOrEmpty(templateName))
        {
          string templatePath = Path.Combine(_basePath, "ReportTemplates\\" + reportLanguage + "\\" + region + "\\" + templateName);
          templateFile = templatePath;
          if (IsInsideTemplateFolder(templatePath) && File.Exists(templatePath))
          {
            return File.ReadAllText(templatePath);
          }
          else
          {
            templatePath = Path.Combine(_basePath, "ReportTemplates\\" + reportLanguage + "\\" + region + "\\default\\" + templateName);
            templateFile = templatePath;
            if (IsInsideTemplateFolder(templatePath) && File.Exists(templatePath))
            {
              return File.ReadAllText(templatePath);
            }
            else
            {
              _log.Error("Can´t find find report template file '" + templatePath + "'");
              throw new FileNotFoundException("Can´t find report template file '" + templatePath + "'");
            }
          }
        }
        else
        {
          templateFile = "";
          throw new FileNotFoundException("No report template file for '" + region + " defined.'");
        }
      }
      templateFile = "";
      return "";
    }

    /// <summary>
    /// Collects CHART elements in document order, and that order sets the page order of the main
    /// content.
    /// </summary>
    private List<ReportChart> ParseChartList(XDocument xdoc)
    {
      List<ReportChart> chartList = new List<ReportChart>();

      List<XElement> cl = xdoc.Descendants("REPORT").Descendants("MAINCONTENT").Descendants("CHARTS").Descendants("CHART").ToList();


      foreach (XElement chartElement in cl)
      {
        chartList.Add(new ReportChart(chartElement));
      }
      return chartList;
    }

    /// <summary>
    /// Keys are stored upper-cased because markers are matched case-sensitively against them.
    /// Hashtable.Add throws on a repeated key, so two VAR names differing only in case, or a VAR
    /// named COMPANY_LOGO, make the report fail as CreateHtmlDocument. Entries missing a name or
    /// value attribute are skipped.
    /// </summary>
    private Hashtable FillVariables(XDocument xdoc, string logobase64)
    {
      Hashtable variables = new Hashtable();
      var variableElementList = xdoc.Descendants("REPORT").Descendants("VARIABLES").Descendants("VAR").ToList();
      foreach (var variableElement in variableElementList)
      {
        if (variableElement.Attribute("name") != null && variableElement.Attribute("value") != null)
        {
          string varName = variableElement.Attribute("name").Value;
          string varValue = variableElement.Attribute("value").Value;
          variables.Add(varName.ToUpper(), varValue);
        }
      }
      variables.Add("COMPANY_LOGO", logobase64);
      return variables;
    }
    /// <summary>
    /// Fills three marker styles for each variable: &lt;%NAME%&gt;, %%NAME%% and PH_NAME, the last
    /// with no closing delimiter. &amp;lt; and &amp;gt; are decoded first so markers written as
    /// &amp;lt;%NAME%&amp;gt; also match, which turns every escaped angle bracket in the page into
    /// a real one. One GUID is made per call, so all PAGE_GUID markers in a page share a value that
    /// differs between pages. User variables are replaced before the built-in markers.
    /// </summary>
    private string ReplaceVariables(string html, Hashtable variables)
    {
      Guid g = Guid.NewGuid();
      html = html.Replace("&lt;", "<").Replace("&gt;", ">");
      foreach (string varname in variables.Keys)
      {
        html = html.Replace("<%" + varname + "%>", variables[varname].ToString());
		html = html.Replace("%%" + varname + "%%", variables[varname].ToString());
        html = html.Replace("PH_" + varname, variables[varname].ToString());
      }

      html = html.Replace("<%PAGE_GUID%>", g.ToString());
      html = html.Replace("<%ANALYTICS_OEM_NAME%>", Jallavik.Shared.Pcoem.OEMGetString("PN_ESTATICSVC_SHORT"));
      html = html.Replace("<%ANALYTICS_WWW%>", ConfigurationManager.GetAnalyticsUrl());

	  html = html.Replace("%%PAGE_GUID%%", g.ToString());
      html = html.Replace("%%ANALYTICS_OEM_NAME%%", Jallavik.Shared.Pcoem.OEMGetString("PN_ESTATICSVC_SHORT"));
      html = html.Replace("%%ANALYTICS_WWW%%", ConfigurationManager.GetAnalyticsUrl());

	  html = html.Replace("PH_PAGE_GUID", g.ToString());
      html = html.Replace("PH_ANALYTICS_OEM_NAME", Jallavik.Shared.Pcoem.OEMGetString("PN_ESTATICSVC_SHORT"));
      html = html.Replace("PH_ANALYTICS_WWW", ConfigurationManager.GetAnalyticsUrl());
	  
      return html;
    }

    /// <summary>
    /// Returns the filled cover page, or an empty string when REPORT has no COVERPAGE element or it
    /// has no template attribute; CreateReport then adds no cover and no page break. A lookup
    /// failure sets FoundCoverPageTemplateNotFound or CoverPageTemplateNotDefined before
    /// rethrowing.
    /// </summary>
    private string CreateCoverPage(string xml, string reportLanguage, string logobase64)
    {
      XDocument xdoc = XDocument.Parse(xml);
      string templateFile = "";
      try
      {
        Hashtable variables = FillVariables(xdoc, logobase64);

        var reportElement = xdoc.Descendants("REPORT").ToList();
        if (reportElement.Count > 0)
        {
          var coverPageElement = reportElement.Elements("COVERPAGE").FirstOrDefault();
          string html = GetTemplate(coverPageElement, reportLanguage, "CoverPage", out templateFile);
          if (!string.IsNullOrEmpty(html))
          {
            html = ReplaceVariables(html, variables);
            return html;
          }
        }
        return "";
      }
      catch (FileNotFoundException fileEx)
      {
        if (!string.IsNullOrEmpty(templateFile))
        {
          SetProcessingError(enReportCreationError.FoundCoverPageTemplateNotFound, templateFile, fileEx.Message);
        }
        else
        {
          SetProcessingError(enReportCreationError.CoverPageTemplateNotDefined, "", "No cover page template for report defined.");
        }
        throw;
      }
    }

    /// <summary>
    /// Same pattern as the cover page for the LASTPAGE element. An empty result makes CreateReport
    /// skip both the last page and the page break before it.
    /// </summary>
    private string CreateLastPage(string xml, string reportLanguage, string logobase64)
    {
      XDocument xdoc = XDocument.Parse(xml);
      string templateFile="";
      try
      {
        Hashtable variables = FillVariables(xdoc, logobase64);
        string html = "";

        var reportElement = xdoc.Descendants("REPORT").ToList();
        if (reportElement.Count > 0)
        {
          var lastPageElement = reportElement.Elements("LASTPAGE").FirstOrDefault();
          if (lastPageElement != null)
          {
            html = GetTemplate(lastPageElement, reportLanguage, "LastPage", out templateFile);
            if (!string.IsNullOrEmpty(html))
            {
              html = ReplaceVariables(html, variables);
            }
          }
        }
        return html;
      }
      catch (FileNotFoundException fileEx)
      {
        if (!string.IsNullOrEmpty(templateFile))
        {
          SetProcessingError(enReportCreationError.FoundLastPageTemplateNotFound, templateFile, fileEx.Message);
        }
        else
        {
          SetProcessingError(enReportCreationError.LastPageTemplateNotDefined, "", "No last page template for report defined.");
        }
        throw;
      }
    }
    #endregion Parse xml/report description
  }
}
