using CalteDex;
using Jallavik.Analytics.DataService.Security;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Jallavik.Analytics.DataService {
  /// <summary>Enhaltet die Funktionalität eines JallavikAnalytchsModule</summary>
  public abstract class JallavikAnalyticsModule : IJallavikAnalyticsModule {
    private IMelmeDex _context;

    #region Implementation of IJallavikAnalyticsModule

    /// <summary>ID des Moduls</summary>
    public abstract Guid ID { get; }
    /// <summary> Name des Moduls </summary>
    public abstract string Name { get; }
    /// <summary> Catalog des Moduls </summary>
    public abstract string Catalog { get; }
    /// <summary> Beschreibung des Moduls </summary>
    public abstract string Description { get; }
    /// <summary> Version des Moduls </summary>
    public abstract string Version { get; }
    /// <summary> Author des Moduls </summary>
    public abstract string Author { get; }

    /// <summary> Diese Methode wird ausgefuehrt, sobald ein Benutzer erfolgreich authentifiziert wurde und das Script einlesen wurden </summary>
    /// <param name="user">Benutzer, welcher die Abfrage ausfuehrt.</param>
    /// <param name="command">script, welches ausgefuehrt warden soll. </param>
    /// <returns>DataSet mit dem Ergebnis der Query</returns>
    public abstract DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command);

    /// <summary> Diese Methode wird unmittelbar nachdem ein Benutzer eingeloggt wird ausgefuehrt.</summary>
    /// <param name="roles">Datenbenutzergruppen der Benutzer</param>
    /// <returns>bool der ausgibt ob noch Scripts zum aufruf bereit stehen.</returns>
    public abstract bool CanExecute(List<IJallavikAnalyticsUserRole> roles);
    public abstract IJallavikAnalyticsModule Create();

    protected bool ParseTeamSelect(IJallavikAnalyticsUser authorisizedUser, ref string sqlSelect) {
      _log.Trace("The methode ParseTeamSelect is called.");
      /* Es wird der platzhalter '[ teammembers ]' eersetzt 
       * select * from tbl_usersBEjournalbusseg2XLSX where LineUserName in (get_TeamMembers('[ teammembers ]'))
       */
      var teamMemberIndex = sqlSelect.ToLower().IndexOf( "[ teammembers ]" );
      var teamMember = "";
      var teams = new List<UcServerUser>();

      var teamIndex = sqlSelect.ToLower().IndexOf( "[ teams ]" );

      if ( teamMemberIndex >= 0 ) {
        _log.Trace( "The placeholder [ teammembers ] found." );
        var teammembersParameterBeginIndex = sqlSelect.IndexOfAny( new[] {'\'', '\"'}, teamMemberIndex );
        var teammembersParameterEndIndex = sqlSelect.IndexOfAny( new[] {'\'', '\"'}, teammembersParameterBeginIndex + 1 );
        if ( teammembersParameterEndIndex >= 0 ) {
          // Get Team members
          var teamMembers = sqlSelect.Substring( teammembersParameterBeginIndex + 1, teammembersParameterEndIndex - teammembersParameterBeginIndex - 1 ).Replace( "&#39;", "'" ).Split( new[] {"§!§"}, StringSplitOptions.None );
          var hasAllMembersParam = teamMembers.Length == 1 && string.IsNullOrEmpty( teamMembers[0] );

          var ds = new JallavikAnalyticsDatasourceManager();
          teams = ds.GetUserGroupDataSource().GetMembersInOwnTeams( authorisizedUser, teamMembers );
          if ( teams.Count > 0 ) {
            foreach ( var member in teams ) {
              if ( !string.IsNullOrEmpty( teamMember ) ) {
                teamMember += ", ";
              }
              teamMember = teamMember + "'" + member.UserName.Replace( "'", "''" ) + "'";
            }
          } else {
            teamMember = "";
          }

          var teamMemberPlaceHolder = sqlSelect.Substring( teamMemberIndex, teammembersParameterEndIndex - teamMemberIndex + 1 );

          if ( teamIndex < 0 && teamMember.Length > 0 ) {
            if ( hasAllMembersParam ) {
              sqlSelect = sqlSelect.Replace( teamMemberPlaceHolder, "(1=0)" );
              _log.Trace( "Replace {0} with {1}", teamMemberPlaceHolder, "(1=0)" );
            } else {
              sqlSelect = sqlSelect.Replace( teamMemberPlaceHolder, "LineUserName in (" + teamMember + ")" );
              _log.Trace( "Replace {0} with {1}", teamMemberPlaceHolder, "LineUserName in (" + teamMember + ")" );
            }
          } else if ( teamIndex < 0 && teamMember.Length == 0 ) {
            // wenn keine Teammemberdaten gefunden werden dann 
            sqlSelect = sqlSelect.Replace( teamMemberPlaceHolder, " 1=0 " );
          } else
          {
            // wenn Teamdaten gesetzt wurden muessen die Teammemberdaten aufschlagen
            teamMember += ",";
            sqlSelect = sqlSelect.Replace( teamMemberPlaceHolder, " 1=1 " );
          }
        }
      }
      if ( sqlSelect.ToLower().IndexOf( "[ all_teams ]" ) != -1 ) {
        sqlSelect = Regex.Replace( sqlSelect, @"\[ ALL_TEAMS \]", " 1=1 ", RegexOptions.IgnoreCase );
      }
      teamIndex = sqlSelect.ToLower().IndexOf( "[ teams ]" );
      if ( teamIndex >= 0 ) {
        _log.Trace( "The placeholder [ teams ] found.");
        var teamParameterBeginIndex = sqlSelect.IndexOfAny( new[] {'\'', '\"'}, teamIndex );
        var teamParameterEndIndex = sqlSelect.IndexOfAny( new[] {'\'', '\"'}, teamParameterBeginIndex + 1 );
        if ( teamParameterEndIndex >= 0 ) {
          // Get Team members
          var teams1 = sqlSelect.Substring( teamParameterBeginIndex + 1, teamParameterEndIndex - teamParameterBeginIndex - 1 ).Replace( "&#39;", "'" ).Split( new[] {"§!§"}, StringSplitOptions.None );
          var ds = new JallavikAnalyticsDatasourceManager();

          var teamMembers = ds.GetUserGroupDataSource().GetTeamMembers( authorisizedUser, teams1 );

          List<string> userNames = new List<string>();
          if ( teamMemberIndex >= 0 )
            userNames = teams.Concat( teamMembers ).Select( m => m.UserName ).Distinct().ToList();
          else
            userNames = teamMembers.Select( m => m.UserName ).Distinct().ToList();
          if ( userNames.Count > 0 ) {
            teamMember = "";
            foreach ( var member in userNames ) {
              if ( !string.IsNullOrEmpty( teamMember ) ) {
                teamMember += ", ";
              }
              teamMember = teamMember + "'" + member.Replace( "'", "''" ) + "'";
            }
          }
          var teamPlaceHolder = sqlSelect.Substring( teamIndex, teamParameterEndIndex - teamIndex + 1 );
          if ( teamMember.Trim().Length > 0 && teamMember.Trim() != ",") {
            _log.Trace("Replace {0} with {1}", teamPlaceHolder, "LineUserName in (" + teamMember + ")");
            sqlSelect = sqlSelect.Replace( teamPlaceHolder, "LineUserName in (" + teamMember + ")" );
          } else {
            // wenn keine Teammemberdaten gefunden werden dann wird auch nichts angezeigt
            sqlSelect = sqlSelect.Replace(teamPlaceHolder, "1=0" );
            _log.Trace( "No Teammembers found so no journal datas will displayed." );
          }
        }
      }

      var projectIndex = sqlSelect.ToLower().IndexOf("[ projects ]");
      if ( projectIndex >= 0 ) {
        _log.Trace("The placeholder [ projects ] found.");
        var projectParameterBeginIndex = sqlSelect.IndexOfAny(new[] { '\'', '\"' }, projectIndex );
        var projectParameterEndIndex = sqlSelect.IndexOf("' ", projectParameterBeginIndex + 1);
        if (projectParameterEndIndex >= 0 ) {
          var projects = sqlSelect.Substring(projectParameterBeginIndex + 1, projectParameterEndIndex - projectParameterBeginIndex - 1).Replace("&#39;", "'").Split(new[] { "§!§" }, StringSplitOptions.None );
          var projectPlaceHolder = sqlSelect.Substring(projectIndex, projectParameterEndIndex - projectIndex + 1 );
          var projectParam = "(";
          var projectInParam = "";
          foreach (var project in projects ) {
            if ( project.IndexOf("@[") >= 0 ) {
              // BUCHSTABEN, DIE der Filter enthalten soll '@[A-C|D-F]' wird nach '(ProjectName like 'A%' OR ProjectName like 'B%' OR ProjectName like 'C%' OR ProjectName like 'D%' OR ProjectName like 'E%' OR ProjectName like 'F%')' transformiert
              var charFilter = project.Replace("@", "").Replace("[", "").Replace("]", "").Trim();
              var keyList = charFilter.Split('|');

              foreach ( var keys in keyList ) {
                string[] key = keys.Split( '-' );
                int first = key[0][0];
                int last = first;
                if ( key.Length > 1 )
                  last = key[1][0];

                if (first== 35 ) {
                  projectParam += " (ASCII(UPPER(SUBSTRING(ProjectName,1,1)))<65 OR ASCII(UPPER(SUBSTRING(ProjectName,1,1)))>90 AND Left(ProjectName,1) not in ('Ä','Ü','Ö','ä','ü','ö')) OR ";
                }else {
                  for ( int i = first; i <= last; i++ ) {
                    projectParam += $" ProjectName like '{((char)i).ToString().Replace("'", "''")}%' OR ";
                    switch ( (char)i ) {
                      case 'A':
                      case 'a':                      
                        projectParam += " ProjectName like 'Ä%' OR ";
                        break;
                      case 'U':
                      case 'u':                      
                        projectParam += " ProjectName like 'Ü%' OR ";
                        break;
                      case 'O':
                      case 'o':
                        projectParam += " ProjectName like 'Ö%' OR ";
                        break;
                    }                    
                  }
                }
              }
              projectParam = projectParam.Substring(0, projectParam.Length - 3);
            } else if (project.ToUpper().ToUpper().IndexOf("@TOP") >= 0) {
              // Es soll ein TOP Parameter in die query uebernommen werden.
              // wird der parameter @50 in den string uebergeben, wird er in eine TOP-Anweisung verwandelt.
              int top= 0;
              if ( !int.TryParse( project.ToUpper().Replace( "@TOP", "").Replace("@", ""), out top) ) break; // der parameter war nicht bekannt.
              projectParam += "(1=1)";
              var selectIndex = sqlSelect.ToLower().IndexOf("select ");
              if (selectIndex < 0) break; // es ist kein select vorhanden!!!
              if ( sqlSelect.Substring(selectIndex, 15).ToLower().IndexOf("top" ) == -1 )
                // wenn das Top schon vorhanden dann das SQl nicht überscheiben
                sqlSelect = sqlSelect.Substring( 0, selectIndex + 7) + "TOP " + top.ToString() + " " + sqlSelect.Substring(selectIndex+7);
              else if ( sqlSelect.ToLower().IndexOf("top 50") >= 0 ) {
                //Wenn top 50 in SQL vorgegeben wird, dann erstetzen.
                sqlSelect = Regex.Replace(sqlSelect, "TOP 50", "", RegexOptions.IgnoreCase);
                sqlSelect = sqlSelect.Substring(0, selectIndex + 7) + "TOP " + top.ToString() + " " + sqlSelect.Substring(selectIndex+7);
              }
              break;
            } else {
              if ( projectInParam.Length > 0 )
                projectInParam += ",";
              projectInParam += "'" + project.Replace("'", "''") + "'";
            }
          }
          if ( !string.IsNullOrEmpty( projectParam ) || !string.IsNullOrEmpty(projectInParam)) {
            projectParam += ")";
            if ( projectParam == "()")
              projectParam = "";
            if (projectInParam.Length > 0 ) {
              if ( projectParam.Length > 0)
                projectParam += " OR ";
              projectParam += " (ProjectName in (" + projectInParam + ")) ";
            }
            if ( projectParam.Length > 0) {
              projectParam = " (" + projectParam + ") ";
              sqlSelect = sqlSelect.Replace(projectPlaceHolder, projectParam);
            } else
              sqlSelect = sqlSelect.Replace(projectPlaceHolder, " (1=0) ");
          }
        }
      }

      var customerIndex = sqlSelect.ToLower().IndexOf("[ customers ]");
      if (customerIndex >= 0) {
        _log.Trace("The placeholder [ customers ] found.");
        var queueParameterBeginIndex = sqlSelect.IndexOfAny(new[] { '\'', '\"' }, customerIndex);
        var queueParameterEndIndex = sqlSelect.IndexOf("' ", queueParameterBeginIndex + 1);
        if (queueParameterEndIndex >= 0) {
          var customers = sqlSelect.Substring(queueParameterBeginIndex + 1, queueParameterEndIndex - queueParameterBeginIndex - 1).Replace("&#39;", "'").Split(new[] { "§!§" }, StringSplitOptions.None);
          var customerPlaceHolder = sqlSelect.Substring(customerIndex, queueParameterEndIndex - customerIndex + 1);
          var customerParam = "(";
          var customerInParam = "";
          foreach (var customer in customers )
            if (customer.IndexOf("@[") >= 0) {
              // BUCHSTABEN, DIE der Filter enthalten soll '@[A-C|D-F]' wird nach '(ContactCompany like 'A%' OR ContactCompany like 'B%' OR ContactCompany like 'C%' OR ContactCompany like 'D%' OR ContactCompany like 'E%' OR ContactCompany like 'F%')' transformiert
              var charFilter = customer.Replace("@", "").Replace("[", "").Replace("]", "").Trim();
              var keyList = charFilter.Split('|');

              foreach ( var keys in keyList ) {
                var key = keys.Split( '-' );
                int first = key[0][0];
                int last = first;
                if ( key.Length > 1 )
                  last = key[1][0];
                
                if (first== 35 ) {
                  customerParam += " (ASCII(UPPER(SUBSTRING(ContactCompany,1,1)))<65 OR ASCII(UPPER(SUBSTRING(ContactCompany,1,1)))>90 AND Left(ContactCompany,1) not in ('Ä','Ü','Ö','ä','ü','ö'))  OR ";
                }else {
                  for ( int i = first; i <= last; i++) {
                    customerParam += $" ContactCompany like '{((char)i).ToString().Replace("'", "''")}%' OR ";
                    switch ( (char)i ) {
                      case 'A':
                      case 'a':
                        customerParam += " ContactCompany like 'Ä%' OR ";
                        break;
                      case 'U':
                      case 'u':
                        customerParam += " ContactCompany like 'Ü%' OR ";
                        break;
                      case 'O':
                      case 'o':
                        customerParam += " ContactCompany like 'Ö%' OR ";
                        break;
                    }                    
                  }
                }
              }
              customerParam = customerParam.Substring(0, customerParam.Length - 3);
            } else if (customer.ToUpper().ToUpper().IndexOf("@TOP") >= 0) {
              // Es soll ein TOP Parameter in die query uebernommen werden.
              // wird der parameter @50 in den string uebergeben, wird er in eine TOP-Anweisung verwandelt.
              int top= 0;
              if ( !int.TryParse( customer.ToUpper().Replace( "@TOP", "").Replace("@", ""), out top) ) 
                break; // der parameter war nicht bekannt.
              customerParam += "(1=1)";
              var selectIndex = sqlSelect.ToLower().IndexOf("select ");
              if (selectIndex < 0) 
                break; // es ist kein select vorhanden!!!
              if ( sqlSelect.Substring(selectIndex, 15).ToLower().IndexOf("top" ) == -1 )
                sqlSelect = sqlSelect.Substring( 0, selectIndex + 7) + "TOP " + top.ToString() + " " + sqlSelect.Substring(selectIndex+7);
              else
                if ( sqlSelect.ToLower().IndexOf("top 50") >= 0 ) {
                sqlSelect = Regex.Replace(sqlSelect, "TOP 50", "", RegexOptions.IgnoreCase);
                sqlSelect = sqlSelect.Substring(0, selectIndex + 7) + "TOP " + top.ToString() + " " + sqlSelect.Substring(selectIndex+7);
              }
              break;
            } else {
              if ( customerInParam.Length > 0 )
                customerInParam += ",";
              customerInParam += "'" + customer.Replace("'", "''") + "'";
            }
          if ( !string.IsNullOrEmpty( customerParam ) || !string.IsNullOrEmpty( customerInParam )) {
            customerParam += ")";
            if ( customerParam == "()")
              customerParam = "";
            if ( customerInParam.Length > 0) {
              if ( customerParam.Length > 0)
                customerParam += " OR ";
              customerParam += " (ContactCompany in (" + customerInParam + ")) ";
            }
            if ( customerParam.Length > 0 ) {
              customerParam = " (" + customerParam + ") ";
              sqlSelect = sqlSelect.Replace(customerPlaceHolder, customerParam );
            } else
              sqlSelect = sqlSelect.Replace(customerPlaceHolder, " (1=0) ");
          }
        }
      }

      var lineIndex = sqlSelect.ToLower().IndexOf("[ lines ]");
      if (lineIndex >= 0) {
        _log.Trace("The placeholder [ lines ] found.");
        var queueParameterBeginIndex = sqlSelect.IndexOfAny(new[] { '\'', '\"' }, lineIndex);
        var queueParameterEndIndex = sqlSelect.IndexOfAny( new[] { '\'', '\"' }, queueParameterBeginIndex + 1);
        if (queueParameterEndIndex >= 0) {
          var lines = sqlSelect.Substring(queueParameterBeginIndex + 1, queueParameterEndIndex - queueParameterBeginIndex).Replace("'", "").Replace("\"", "").Split(',');
          if (lines.Length > 0) {
            var lineParameter = $"'{lines.Aggregate((current, next) => current + "', '" + next)}'";
            var linePlaceHolder = sqlSelect.Substring(lineIndex, queueParameterEndIndex - lineIndex + 1);
            sqlSelect = sqlSelect.Replace(linePlaceHolder, "LocalNumber in (" + lineParameter + ")");
          }
        }
      }

      var callerIndex = sqlSelect.ToLower().IndexOf("[ redirectingfromline ]");
      if (callerIndex >= 0) {
        _log.Trace("The placeholder [ redirectingFromLine ] found.");
        var callerParameterBeginIndex = sqlSelect.IndexOfAny(new[] { '\'', '\"' }, callerIndex);
        var callerParameterEndIndex = sqlSelect.IndexOfAny(new[] { '\'', '\"' }, callerParameterBeginIndex + 1);
        if (callerParameterEndIndex >= 0) {
          // Get redirected calls
          var redirectingFromLines = sqlSelect.Substring(callerParameterBeginIndex + 1, callerParameterEndIndex - callerParameterBeginIndex).Replace("'", "").Replace("\"", "").Split(',');
          if (redirectingFromLines.Length > 0) {
            var lineParameter = $"'{redirectingFromLines.Aggregate((current, next) => current + "', '" + next)}'";
            var lineParameterPlaceHolder = sqlSelect.Substring(callerIndex, callerParameterEndIndex - callerIndex + 1);
            sqlSelect = sqlSelect.Replace(lineParameterPlaceHolder, "RedirectingNumber in (" + lineParameter + ")");
          }
        }  
      }

      return true;
    }

    private static Logger _log = LogManager.GetCurrentClassLogger();

    /// <summary> Extracts Vergleichsdatum from variables to pass in SQL </summary>
    /// <param name="command">Query Command to prepare</param>
    /// <param name="compareStartDate">Output param - compare start date</param>
    /// <param name="compareEndDate">Output param - compare end date</param>
    /// <returns>True if date variables has successfully extracted</returns>
    protected bool ParseCompareDateVariables(ref IJallavikAnalyticsCommand command, out DateTime compareStartDate, out DateTime compareEndDate) {
      return ParseDateVariables(ref command, "[comparedate]", out compareStartDate, out compareEndDate, true);
    }

    /// <summary> Die Methode ist für des Verändern des Scope durch die [SCOPE] Klausel verantwortlich.</summary>
    /// <param name="command">Die Query aus der Auswertungsbeschreibung. Kommt ein [SCOPE] vor wird dieser ersetzt.</param>
    /// <param name="setParam">Paramater's <value>SCOPE</value> to the command specifies if the command should be added. Default set to true.</param>
    /// <returns>Aktueller Scope-Wert</returns>
    protected string ParseScopeVariable(ref IJallavikAnalyticsCommand command, bool setParam = true) {
      // Der ScopeParameter 
      // GET /report/AbandonCalls?filter=0&startTime=2017-06-19T22%3A00%3A00.000&endTime=2017-06-20T22%3A00%3A00.000&representation=0&groupBy=4&scope=INTERNAL
      var drilldownScope = "BOTH"; // Default value 
      var query = command.Statement.ToLower();
      var scopeIndex = query.IndexOf("[scope]");

      if (scopeIndex >= 0) {
        var scopeParameterBeginIndex = query.IndexOfAny(new[] { '\'', '\"' }, scopeIndex);
        var scopeParameterEndIndex = query.IndexOfAny(new[] { '\'', '\"' }, scopeParameterBeginIndex + 1);
        if (scopeParameterEndIndex >= 0) {
          var scopeType = query.Substring(scopeParameterBeginIndex + 1, scopeParameterEndIndex - scopeParameterBeginIndex).Replace("'", "").Replace("\"", "");

          if (scopeType.IndexOf("internal") >= 0) {
            drilldownScope = "INTERNAL";
          } else if (scopeType.IndexOf("external") >= 0) {
            drilldownScope = "EXTERNAL";
          } else {
            drilldownScope = "BOTH";
          }
        }

        var andIndex = command.Statement.Substring(scopeIndex - 5, 5).IndexOf(" and ", StringComparison.OrdinalIgnoreCase);

        if (andIndex >= 0) {
          scopeIndex = scopeIndex - 5 + andIndex;
        } else {
          scopeIndex--;
        }

        var scopeParameter = command.Statement.Substring(scopeIndex + 1, scopeParameterEndIndex - scopeIndex);

        command.Statement = command.Statement.Replace(scopeParameter, "");
      }

      if (setParam && !command.Parameters.ContainsKey("scope")) {
        command.Parameters.Add("scope", drilldownScope);
      }

      return drilldownScope;
    }

    /// <summary> Die Methode ist für das Verändern der Gruppenliste durch [SHOWGROUPS]</summary>
    /// <param name="command">Die Query aus der Auswertungsbeschreibung. Kommt ein [SHOWGROUPS] vor wird dieser ersetzt.</param>
    /// <param name="setParam">Paramater's <value>showGroups</value> to the command specifies if the command should be added. Default set to true.</param>
    /// <returns>Returns true if [SHOWGROUPS] is found or otherwise false.</returns>
    protected bool ParseShowGroupsVariable(ref IJallavikAnalyticsCommand command, bool setParam = true) {
      var hasShowGroupsParam = false;
      var showGroupsIndex = command.Statement.ToLower().IndexOf("[showgroups]");

      if (showGroupsIndex >= 0) {
        hasShowGroupsParam = true;

        var andIndex = command.Statement.Substring(showGroupsIndex - 5, 5).IndexOf(" and ", StringComparison.OrdinalIgnoreCase);
        var andMinLength = 0;

        if (andIndex >= 0) {
          andMinLength = 5 + andIndex;
          showGroupsIndex = showGroupsIndex - 5 + andIndex;
        } else {
          showGroupsIndex--;
        }

        //Search for the params from left to right
        var scopeParameter = command.Statement.Substring(showGroupsIndex + 1, 12 + andMinLength); //[SHOWGROUPS] = Parameter Length: 12

        command.Statement = command.Statement.Replace(scopeParameter, "");
      }

      if (setParam && !command.Parameters.ContainsKey("showGroups")) {
        command.Parameters.Add("showGroups", hasShowGroupsParam.ToString());
      }

      return hasShowGroupsParam;
    }

    /// <summary> Die Methode ist für das Verändern der ScopeList durch [SCOPE_LIMITER]</summary>
    /// <param name="command">Die Query aus der Auswertungsbeschreibung. Kommt ein [SCOPE_LIMITER] vor wird dieser ersetzt.</param>
    /// <param name="found">Parameters extracted from [SCOPE_LIMITER] chunk.</param>
    /// <param name="setParam">Paramater's <value>SCOPE_LIMITER</value> to the command specifies if the command should be added. Default set to true.</param>
    /// <returns>The extracted SCOPE_LIMITER value.</returns>
    protected string ParseScopeLimiterVariable(ref IJallavikAnalyticsCommand command, out bool found, bool setParam = true) {
      var value = "";
      var scopeParameters = new List<int> { 10, 20, 30, 30 };
      var query = command.Statement.ToLower();
      var scopeIndex = query.IndexOf("[scope_limiter]");

      if (scopeIndex >= 0) {
        var scopeParameterBeginIndex = query.IndexOfAny(new[] { '\'', '\"' }, scopeIndex);
        var scopeParameterEndIndex = query.IndexOfAny(new[] { '\'', '\"' }, scopeParameterBeginIndex + 1);

        if (scopeParameterEndIndex >= 0) {
          if ((value = query.Substring(scopeParameterBeginIndex + 1, scopeParameterEndIndex - scopeParameterBeginIndex).Replace("'", "").Replace("\"", "")).Length > 0) {
            var numbers = value.Split(',');
            scopeParameters.Clear();
            var highest = 0;
            foreach (var number in numbers) {
              if (int.TryParse(number, out var num)) {
                scopeParameters.Add(num);
                if (highest < num) {
                  highest = num;
                }
              }
            }
            scopeParameters.Add(highest);
          }
        }

        var andMinLength = command.Statement.Substring(scopeIndex - 5, 5).IndexOf(" and ", StringComparison.OrdinalIgnoreCase);

        if (andMinLength >= 0) {
          scopeIndex = scopeIndex - 5 + andMinLength;
        } else {
          scopeIndex--;
        }

        var scopeParameter = command.Statement.Substring(scopeIndex + 1, scopeParameterEndIndex - scopeIndex);

        command.Statement = command.Statement.Replace(scopeParameter, "");
        found = true;
      } else {
        found = false;
      }

      if (setParam && !command.Parameters.ContainsKey("SCOPE_LIMITER")) {
        command.Parameters.Add("SCOPE_LIMITER", scopeParameters.OrderBy(v => v).ToArray());
      }

      return value;
    }

    /// <summary> Extracts time values from variables to pass in SQL </summary>
    /// <param name="command">Query Command to prepare</param>
    /// <param name="fieldName">SQL variable name</param>
    /// <param name="compareStartDate">Output paramerter - start date</param>
    /// <param name="compareEndDate">Output paramerter - end date</param>
    /// <param name="removeFromQuery">Parameter to indicate removal of this time variable from user query </param>
    protected bool ParseDateVariables(ref IJallavikAnalyticsCommand command, string fieldName, out DateTime compareStartDate, out DateTime compareEndDate, bool removeFromQuery) {
      var query = command.Statement.ToLower();
      compareStartDate = DateTime.MinValue;
      compareEndDate = DateTime.MinValue;
      bool found = false;
      var clone = command.Clone();

      while (query.IndexOf(fieldName) >= 0) {
        var dateTimeIndex = query.IndexOf(fieldName);

        if (dateTimeIndex >= 0) {
          var dateMinStartIndex = query.IndexOf('\'', dateTimeIndex);
          var dateMinEndIndex = query.IndexOf('\'', dateMinStartIndex + 1);
          var dateString = query.Substring(dateMinStartIndex + 1, dateMinEndIndex - dateMinStartIndex - 1);

          try {
            // try to find out, if operator is < or >
            for (int i = dateTimeIndex - 1; i >= 0; i--) {
              if (query[i] != ' ' || query[i] == '(') {
                dateTimeIndex = i;
                break;
              }
            }

            var operatorString = query.Substring(dateTimeIndex, dateMinStartIndex - dateTimeIndex);
            if (operatorString.IndexOf('>') >= 0) {
              var culture = new CultureInfo("en", true);
              compareStartDate = DateTime.Parse(dateString, culture);
            } else if (operatorString.IndexOf('<') >= 0) {
              compareEndDate = DateTime.Parse(dateString);

              if (compareEndDate.Hour == 0) {
                compareEndDate = compareEndDate.AddHours(23).AddMinutes(59).AddSeconds(59);
              }
            } else return false;
            found = true;
          } catch (Exception) {
            return false;
          }

          query = command.Statement;

          if (dateTimeIndex > 0) {
            command.Statement = query.Substring(0, dateTimeIndex - 1);
          } else {
            command.Statement = "";
          }

          // search end of time composition   
          int dateMinEnd = dateMinEndIndex;
          for (int i = dateMinEndIndex + 1; i < query.Length; i++) {
            if (query[i] != ' ' || query[i] == ')') { dateMinEnd = i; break; }
          }

          command.Statement += query.Substring(dateMinEnd + 1);
          command.Statement = command.Statement.Trim();
          query = command.Statement.ToLower();
        }
      }

      var conditions = command.Statement.Split(new[] { " AND", " and", " And" }, StringSplitOptions.None);
      string newquery = "";
      foreach (var condition in conditions) {
        if (condition.Trim().Replace("(", "").Replace(")", "").Trim().Length > 0) {
          newquery += condition + " AND ";
        }
      }
      newquery = newquery.Length > 0 ? newquery.Substring(0, newquery.LastIndexOf(" AND ")) : newquery;
      command.Statement = newquery;

      if (!removeFromQuery) {
        command = clone;
      }
      return found;
    }

    /// <summary> Datenservicekontext</summary>
    public IMelmeDex Context {
      get { return _context; }
    }

    /// <summary> Diese Methode wird von der Basis-DataServive nach erfolgreichen Laden aufgerufen </summary>
    /// <param name="context">Datenservice Kontext</param>
    /// <returns></returns>
    public virtual bool Load(IMelmeDex context) {
      _context = context;
      return true;
    }

    /// <summary> Diese Methode wird von der Basis-DataServive vor dem Entladen aufgerufen </summary>
    /// <returns></returns>
    public virtual bool UnLoad() {
      return true;
    }


    /// <summary> Die Methode ist für das Verändern des davorgegebenen Zeitbereichs verantwortlich Suche nach Platzhalteren in der Query</summary>
    /// <param name="command">Die Query aus der Auswertungsbeschreibung. Kommt ein Zeitplatzehalter vor wird dieser ersetzt.</param>
    protected void ParseTimeVariables(ref IJallavikAnalyticsCommand command) {
      ParseTimeVariables(ref command, out TimeSpan timeSpan, out DateTime originalStartTime, out DateTime originalEndTime);
    }

    /// <summary> Die Methode ist für das Verändern des davorgegebenen Zeitbereichs verantwortlich Suche nach Platzhalteren in der Query</summary>
    /// <param name="command">Die Query aus der Auswertungsbeschreibung. Kommt ein Zeitplatzehalter vor wird dieser ersetzt.</param>
    /// <param name="timeSpan">camala case units - out param - 					
    ///  the difference between start and end time in day milliseconds
    /// </param>
    protected void ParseTimeVariables(ref IJallavikAnalyticsCommand command, out TimeSpan timeSpan) {
      ParseTimeVariables(ref command, out timeSpan, out DateTime _, out DateTime _);
    }

    /// <summary> Die Methode ist für das Verändern des davorgegebenen Zeitbereichs verantwortlich Suche nach Platzhalteren in der Query</summary>
    /// <param name="command">Die Query aus der Auswertungsbeschreibung. Kommt ein Zeitplatzehalter vor wird dieser ersetzt.</param>
    /// <param name="originalStartTime">camal case units - Extracts start date from variables to pass in SQL.</param>
    /// <param name="originalEndTime">camal case units - Extracts end date from variables to pass in SQL.</param>
    ///  originalStartTime and originalEndTime as per the variables.
    protected void ParseTimeVariables(ref IJallavikAnalyticsCommand command, out DateTime originalStartTime, out DateTime originalEndTime) {
      ParseTimeVariables(ref command, out TimeSpan _, out originalStartTime, out originalEndTime);
    }

    /// <summary> Die Methode ist für das Verändern des davorgegebenen Zeitbereichs verantwortlich Suche nach Platzhalteren in der Query</summary>
    /// <param name="command">Die Query aus der Auswertungsbeschreibung. Kommt ein Zeitplatzehalter vor wird dieser ersetzt.</param>
    /// <param name="timeSpan">the difference between start and end time in day milliseconds</param>
    /// <param name="originalStartTime">camal case units - Extracts start date from variables to pass in SQL.</param>
    protected void ParseTimeVariables(ref IJallavikAnalyticsCommand command, out TimeSpan timeSpan, out DateTime originalStartTime) {
      ParseTimeVariables(ref command, out timeSpan, out originalStartTime, out DateTime _);
    }

    /// <summary> Die Methode ist für das Verändern des davorgegebenen Zeitbereichs verantwortlich, sie parsed die eigegebenen Platzhalter und wandelt sie in SQL Zeitangaben.</summary>
    /// <param name="command">Die Query aus der Auswertungsbeschreibung. Kommt ein Zeitplatzehalter vor wird dieser ersetzt.</param>
    /// <param name="timeSpan">camel case unit - out param - the difference between start and end time in SQL format.</param>
    /// <param name="originalStartTime">camel case unit - out param - Extracts start date from variables to pass in SQL.</param>
    /// <param name="originalEndTime">camel case unit - out param - Extracts end date from variables to pass in SQL.</param>
    protected void ParseTimeVariables(ref IJallavikAnalyticsCommand command, out TimeSpan timeSpan, out DateTime originalStartTime, out DateTime originalEndTime) {
      timeSpan = new TimeSpan();
      originalStartTime = DateTime.MinValue;
      originalEndTime = DateTime.MinValue;
      var timeVariables = new string[] { "[TODAY]", "[YESTERDAY]", "[THIS_WEEK]", "[THIS_MONTH]", "[THIS_YEAR]", "[LAST_WEEK]", "[LAST_MONTH]", "[LAST_YEAR]" };
      var startTime = DateTime.MinValue;
      var endTime = DateTime.MinValue;
      var splitters = new[] { " AND " };
      var wherePart = command.Statement.ToUpper();
      var wheres = wherePart.Split(splitters, StringSplitOptions.None);

      for (int i = 0; i < wheres.Length; i++) {
        for (int j = 0; j < timeVariables.Length; j++) {
          if (wheres[i].IndexOf(timeVariables[j]) >= 0) {
            switch (timeVariables[j]) {
              case "[TODAY]":
                startTime = DateTime.Today;
                endTime = startTime.AddHours(23).AddMinutes(59).AddSeconds(59);

                if (wheres[i].ToLower().IndexOf("comparedate") == -1) {
                  originalStartTime = DateTime.Today;
                  originalEndTime = DateTime.Now;
                  timeSpan = DateTime.Now.Subtract(DateTime.Today);
                }

                wheres[i] = wheres[i].Replace("[TODAY]", startTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                break;

              case "[YESTERDAY]":
                var yesterday = DateTime.Today.AddDays(-1);
                startTime = new DateTime(yesterday.Year, yesterday.Month, yesterday.Day);
                endTime = startTime.AddHours(23).AddMinutes(59).AddSeconds(59);
                originalEndTime = endTime;
                if (wheres[i].ToLower().IndexOf("comparedate") != -1) break;
                originalStartTime = startTime;
                timeSpan = new TimeSpan(1, 0, 0, 0);
                break;

              case "[THIS_WEEK]":
                originalEndTime = DateTime.Now;
                int firstday = (int)new CultureInfo(command.Language).DateTimeFormat.FirstDayOfWeek;
                _log.Trace("The first day of the week is {0} in Culture {1}", new CultureInfo(command.Language).DateTimeFormat.FirstDayOfWeek, command.Language);
                var date = DateTime.Today;
                var today = (int)date.DayOfWeek;
                if ((today == 0) && (firstday != 0))
                  today = 7;

                int toStart = (-1 * today) + 1;
                if ( firstday == 0 )
                  date =  date.AddDays( -1 );
                startTime = date.AddDays( toStart );
                _log.Trace( "THIS_WEEK is start with {0}", startTime.ToString( "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture ) );

                wheres[i] = wheres[i].Replace("[THIS_WEEK]", startTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                if (wheres[i].ToLower().IndexOf("comparedate") != -1) break;

                originalStartTime = startTime;
                timeSpan = new TimeSpan(7, 0, 0, 0);
                break;

              case "[LAST_WEEK]":
                // select last FirstDayOfWeek to last LastDayOfWeek (or Sunday)
                int firstday2 = (int)new CultureInfo(command.Language).DateTimeFormat.FirstDayOfWeek;
                var date2 = DateTime.Today;
                var today2 = (int)date2.DayOfWeek;
                if ((today2 == 0) && (firstday2 != 0))
                  today2 = 7;

                int toCurrentWeekStart = (-1 * today2);
                if ( firstday2 == 0 )
                  date2 = date2.AddDays( -1 );

                // Ende der vorherigen Woche!
                endTime = date2.AddDays(toCurrentWeekStart);
                endTime = endTime.AddHours(23).AddMinutes(59).AddSeconds(59);
                originalEndTime = endTime;

                // Beginn der vorherigen Woche
                startTime = date2.AddDays(toCurrentWeekStart);
                startTime = startTime.AddDays(-6);
                if (wheres[i].ToLower().IndexOf("comparedate") != -1) break;
                originalStartTime = startTime;
                timeSpan = DateTime.Today.AddDays(toCurrentWeekStart).Subtract(DateTime.Today.AddDays(toCurrentWeekStart - 7));
                break;

              case "[THIS_MONTH]":
                originalEndTime = DateTime.Now;      
                startTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                wheres[i] = wheres[i].Replace("[THIS_MONTH]", startTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                if (wheres[i].ToLower().IndexOf("comparedate") != -1) break;
                timeSpan = new TimeSpan(DateTime.Today.Day, 0, 0, 0);
                originalStartTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                break;

              case "[LAST_MONTH]":
                startTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                startTime = startTime.AddMonths(-1);
                endTime = new DateTime(startTime.Year, startTime.Month, DateTime.DaysInMonth(startTime.Year, startTime.Month));
                endTime = endTime.AddHours(23).AddMinutes(59).AddSeconds(59);
                originalEndTime = endTime;
                if (wheres[i].ToLower().IndexOf("comparedate") != -1) break;
                originalStartTime = startTime;
                timeSpan = new TimeSpan(DateTime.DaysInMonth(startTime.Year, startTime.Month), 0, 0, 0);
                break;

              case "[THIS_YEAR]":
                originalEndTime = DateTime.Now;
                startTime = new DateTime(DateTime.Today.Year, 1, 1);
                wheres[i] = wheres[i].Replace("[THIS_YEAR]", startTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                if (wheres[i].ToLower().IndexOf("comparedate") != -1) break;
                originalStartTime = new DateTime(DateTime.Today.Year, 1, 1);
                timeSpan = DateTime.Today.Subtract(new DateTime(DateTime.Today.Year, 1, 1));
                break;

              case "[LAST_YEAR]":
                startTime = new DateTime(DateTime.Today.Year - 1, 1, 1);
                endTime = new DateTime(DateTime.Today.Year - 1, 12, DateTime.DaysInMonth(DateTime.Today.Year - 1, 12));
                endTime = endTime.AddHours(23).AddMinutes(59).AddSeconds(59);
                originalEndTime = endTime;
                if (wheres[i].ToLower().IndexOf("comparedate") != -1) break;
                originalStartTime = new DateTime(DateTime.Today.Year - 1, 1, 1);
                timeSpan = new DateTime(DateTime.Today.Year - 1, 12, DateTime.DaysInMonth(DateTime.Today.Year - 1, 12)).Subtract(new DateTime(DateTime.Today.Year - 1, 1, 1));
                break;
            }
            break;
          }
        }

        // noch keine Datumsvariable gefunden, dann ist evtl. immer noch eine drin
        var where = wheres[i].ToUpper();

        for (int j = 0; j < timeVariables.Length; j++) {
          int timeVariableIndex = where.IndexOf(timeVariables[j]);

          if (timeVariableIndex >= 0) {
            var startBracket = where.LastIndexOf('(', timeVariableIndex);
            var endBracket = where.IndexOf(')', timeVariableIndex);

            if (startBracket == -1 || endBracket == -1) {
              return;
            }

            var colName = "StartTime";
            if (where.Substring(startBracket, endBracket - startBracket).IndexOf("COMPAREDATE") >= 0) {
              colName = "[CompareDate]";
            }

            var startTimeParameter =
                $" ( {colName} >= '{startTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)}' AND {colName} <= '{endTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)}' ) ";

            var newClause = "";

            if (startBracket > 0) {
              newClause = wheres[i].Substring(0, startBracket - 1);
            }

            newClause += startTimeParameter + wheres[i].Substring(endBracket + 1);

            wheres[i] = newClause;
            break;
          }
        }

        if (startTime == DateTime.MinValue && wheres[i].IndexOf("STARTTIME") >= 0) {
          ParseDateVariables(ref command, "starttime", out startTime, out endTime, false);
          originalStartTime = startTime;
          originalEndTime = endTime;
          timeSpan = endTime.Subtract(startTime);
        }
      }

      string newQuery = "";
      foreach (string w in wheres) {
        newQuery += w + " AND ";
      }
      newQuery = newQuery.Substring(0, newQuery.Length - 5);
      command.Statement = newQuery;
    }

    /// <summary> Retrieves a int value from the given object if a non default integer is found or a user provided default value.</summary>
    /// <param name="obj">input object</param>
    /// <param name="defaultValue">user provided default value. Optional paramter to pass the default value if you have any in mind.</param>
    /// <returns>The converted object to a int or the provided default value if conversion has not possible/defaultvalue is not parameter was set.</returns>
    protected int GetDefaultOrIntValue(object obj, int defaultValue = 0) {
      if (obj == null) {
        return defaultValue;
      }
      if (string.IsNullOrWhiteSpace(obj.ToString())) {
        return defaultValue;
      }
      try {
        return Convert.ToInt32(obj);
      } catch (Exception) {
        return defaultValue;
      }
    }

    /// <summary> Retrieves a boolean value from the given object if a non default boolean is found or a user provided default value.</summary>
    /// <param name="obj">input object</param>
    /// <param name="defaultValue">user provided default value. Optional paramter to pass the default value if you have any in mind. default value is set to false</param>
    /// <returns>The converted object to a boolean or the provided default value if conversion has not possible/defaultvalue is not parameter was set.</returns>
    protected bool GetDefaultOrBooleanValue(object obj, bool defaultValue = false) {
      if (obj == null) {
        return defaultValue;
      }
      if (string.IsNullOrWhiteSpace(obj.ToString())) {
        return defaultValue;
      }
      try {
        return Convert.ToInt32(obj) == 0 ? false : true;
      } catch (Exception) {
        return defaultValue;
      }
    }

    /// <summary> Retrieves a string value from the given object if a non default string is found or a user provided default value.</summary>
    /// <param name="obj">input object</param>
    /// <param name="defaultValue">default value  by default null value</param>
    /// <returns>The converted object string or the provided default value if conversion has not possible/defaultvalue is not parameter was set.</returns>
    protected string GetDefaultOrStringValue(object obj, string defaultValue = "") {
      if (obj == null) {
        return defaultValue;
      }
      try {
        return obj.ToString();
      } catch (Exception) {
        return defaultValue;
      }
    }
    #endregion
  }
}
