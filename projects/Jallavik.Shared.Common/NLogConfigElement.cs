/*
 * Holds one NLog target name and a map from logger-name patterns to levels, and writes that map
 * into an NLog rules element as logger entries. UpdateRules optionally clears the element, then
 * asks GetXElementLoggerPattern for one entry per pattern, which looks up the level through
 * GetComponentLogging.
 */
using System;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Collections.Generic;
using NLog;

namespace Jallavik.Shared.Common
{
  class NLogConfigElement
  {
    private string m_sLogTargetName;
    public string sLogTargetName { get { return m_sLogTargetName; } }

    private Dictionary<string, LogLevel> m_LogComponents;
    private XNamespace m_nsXmlSchemaInstance;
    private XNamespace m_nsNLog;

    internal NLogConfigElement(string sTargetName)
    {
      m_sLogTargetName = sTargetName.Trim();
      m_LogComponents = new Dictionary<string, LogLevel>();
      // Only the NLog schema namespace is used for the rule elements.
      m_nsXmlSchemaInstance = XNamespace.Get(@"http://www.w3.org/2001/XMLSchema-instance");
      m_nsNLog = XNamespace.Get(@"http://www.nlog-project.org/schemas/NLog.xsd");
    }

    internal LogLevel GetNLogLevelFromString(string sNLogLevel)
    {
      return LogLevel.FromString(sNLogLevel);
    }

    internal void UpdateRules(ref XElement xElementRulesRoot, bool bRemoveExistingRules = true)
    {
      if (bRemoveExistingRules)
      {
        // XElement.RemoveAll drops both the child rules and any attributes of the passed element.
        xElementRulesRoot.RemoveAll();
      }

      foreach (KeyValuePair<string, LogLevel> kvp in m_LogComponents)
      {
        // alwaysLogErrors is passed as true, so every mapped pattern yields an element and none is
        // skipped.
        XElement xElementLogger = GetXElementLoggerPattern(m_nsNLog, kvp.Key, true);
        if (xElementLogger != null)
        {
          xElementRulesRoot.Add(xElementLogger);
        }
      }
    }

    private XElement GetXElementLoggerPattern(XNamespace xNamespace, string sLoggerComponentPatternKey, bool alwaysLogErrors = false)
    {
      LogLevel level = GetComponentLogging(sLoggerComponentPatternKey);
      if (level.Equals(LogLevel.Off))
      {
        if (!alwaysLogErrors)
        {
          return null;
        }
        else
        {
          // A component switched off still logs errors: a pattern mapped to Off produces
          // minlevel="Error".
          level = LogLevel.Error;
        }
      }

      // For pattern "Jallavik.*" at Debug and target "file" this builds a logger element with
      // name="Jallavik.*", minlevel="Debug" and writeTo="file" in the NLog namespace.
      XElement element = new XElement(xNamespace + "logger");
      element.SetAttributeValue("name", sLoggerComponentPatternKey);
      element.SetAttributeValue("minlevel", level.ToString());
      element.SetAttributeValue("writeTo", sLogTargetName);
      return element;
    }

    public LogLevel GetComponentLogging(string sLoggerComponentPatternKey)
    {
      // Patterns not in the map are reported as Off.
      LogLevel lLogLevel = LogLevel.Off;
      if (m_LogComponents.ContainsKey(sLoggerComponentPatternKey))
      {
        lLogLevel = m_LogComponents[sLoggerComponentPatternKey];
      }

      return lLogLevel;
    }
  }
}
