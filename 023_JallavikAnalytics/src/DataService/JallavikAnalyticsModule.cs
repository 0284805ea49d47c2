/*
 * Base class for analytics modules: subclasses supply identity metadata, Execute, CanExecute and
 * Create, while the base keeps the host context handed to Load and offers helpers that rewrite a
 * command's query text before it runs. Each helper works on plain strings: it finds a bracketed
 * placeholder case-insensitively and reads the quoted value after it. It then either splices an
 * SQL predicate into its place or deletes the markup and records the value in command.Parameters.
 * ParseTeamSelect turns member, team, project, customer and line placeholders into IN lists or
 * LIKE filters, asking the user-group data source which users to include. ParseTimeVariables swaps
 * relative period tokens for concrete date ranges and falls back to ParseDateVariables to read
 * literal starttime comparisons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Jallavik.Analytics.Cti.DataService;

using MelmeDex.SDK;
using Jallavik.Analytics.DataService.Permission;
using Jallavik.Analytics.DataService.Security;
using Pcoem;
using NLog;

namespace Jallavik.Analytics.DataService
{
    /// <summary>
    /// Concrete modules derive from this class; being abstract it is never instantiated directly,
    /// and Create is left to each subclass.
    /// </summary>
    public abstract class JallavikAnalyticsModule : IJallavikAnalyticsModule
    {
		/// <summary>
		/// Static and shared by all modules; the helpers below only write Trace-level messages to
		/// it.
		/// </summary>
		private static Logger _log = NLog.LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Null until Load is called; Context returns it as stored and UnLoad leaves it set.
		/// </summary>
		private IMelmeDex _context;

		#region "public properties"

        /// <summary>
        /// Identity metadata each module must provide; none of these are read by the helpers in
        /// this class.
        /// </summary>
        public abstract Guid ID { get; }
        public abstract string Name { get; }
        public abstract string Catalog { get; }
        public abstract string Description { get; }
        public abstract string Version { get; }
        public abstract string Author { get; }
		#endregion
        public abstract DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command);
        public abstract bool CanExecute(List<IJallavikAnalyticsUserRole> roles);
        public abstract IJallavikAnalyticsModule Create();

		/// <summary>
		/// Parse an select statement for a couple of variables 
		/// [teammembers],[teams], [projects], [customers], [lines]
		/// These placeholders will be reaplaced by sql statements.
		/// </summary>
		/// <param name="authorisizedUser">The user that executes the query.</param>
		/// <param name="sqlSelect">The Statemnt to parse.</param>
		/// <returns>True foound and replaced, false no variables found</returns>
		protected bool ParseTeamSelect(IJallavikAnalyticsUser authorisizedUser, ref string sqlSelect)
		{
			_log.Trace("The methode ParseTeamSelect is called.");

			// Placeholders are matched on a lower-cased copy, including the single spaces inside
			// the brackets, and the index found there is used on the original text, which relies
			// on ToLower keeping the length.
			int teamStart = sqlSelect.ToLower().IndexOf("[ teammembers ]");
			string strList = "";
            List<UcServerUser> members = new List<UcServerUser>();

			// Looked up before any replacement so the member block can tell whether a [ teams ]
			// placeholder follows and defer its members to it.
			int teamsStart = sqlSelect.ToLower().IndexOf("[ teams ]");

			if (teamStart >= 0)
			{
				_log.Trace("The placeholder [ teammembers ] found.");
				// The argument runs from the first quote, single or double, after the placeholder
				// to the next quote of either kind; if no closing quote is found the placeholder
				// is left as it is.
				int firstMarkStart = sqlSelect.IndexOfAny(new char[2] { '\'', '"' }, teamStart);
				int firstMarkEnd = sqlSelect.IndexOfAny(new char[2] { '\'', '"' }, firstMarkStart+1 );

				if (firstMarkEnd >= 0)
				{

					// The length includes the closing quote, which the Replace calls strip along
					// with any other quotes, e.g. [ teammembers ] 'anna,bob' gives anna,bob.
					string names = sqlSelect.Substring(firstMarkStart + 1, firstMarkEnd - firstMarkStart).Replace("'", "").Replace("\"","");

					string[] userNameList = names.Split(new char[1] { ',' });

                    // An empty argument '' splits into a single empty name; that case is
                    // remembered so it can exclude all rows below.
                    bool removeMemberVariable = userNameList.Length == 1 && String.IsNullOrEmpty(userNameList[0]);

					// Membership comes from the user-group data source, which receives the
					// executing user as well as the requested names.
					members = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetMembersInOwnTeams(authorisizedUser, userNameList);

					// Builds a quoted list with embedded single quotes doubled, e.g. anna and
					// o'neil become 'anna', 'o''neil'; the Count check matters because Aggregate
					// throws on an empty sequence.
					if (members.Count > 0)
					strList = "'" + members.Select(m => (m.UserName ?? "").Replace("'", "''")).Aggregate((current, next) => current + "', '" + next) + "'";
					else
						strList = "";

					// The replaced span runs from the placeholder through the closing quote in the
					// original casing; string.Replace swaps every identical occurrence of it.
					string replace = sqlSelect.Substring(teamStart, firstMarkEnd - teamStart + 1);

					// Members are inlined only when there is no [ teams ] placeholder and at least
					// one name resolved; otherwise the member placeholder becomes 1=0 and the
					// resolved users stay in members so the teams block can merge them.
					if (teamsStart < 0 && strList.Length > 0) 
					{
						if (removeMemberVariable)
						{
							// An empty name list yields (1=0) even if the data source returned
							// members, so no rows match.
							sqlSelect = sqlSelect.Replace(replace, "(1=0)");
							_log.Trace("Replace {0} with {1}", replace, "(1=0)");
						}
						else
						{
							// Filters on LineUserName, e.g. LineUserName in ('anna', 'bob').
							sqlSelect = sqlSelect.Replace(replace, "LineUserName in (" + strList + ")");
							_log.Trace("Replace {0} with {1}", replace, "LineUserName in (" + strList + ")");
						}
					}
					else
					{
						strList = strList + ",";
						sqlSelect = sqlSelect.Replace(replace, " 1=0 ");
					}

				}

			}

			// Searched again because the member replacement may have moved text ahead of this
			// placeholder.
			teamsStart = sqlSelect.ToLower().IndexOf("[ teams ]");

			if (teamsStart >= 0)
			{
				_log.Trace("The placeholder [ teams ] found.");

				int firstMarkStart = sqlSelect.IndexOfAny(new char[2] { '\'', '"' }, teamsStart);
				int firstMarkEnd = sqlSelect.IndexOfAny(new char[2] { '\'', '"' }, firstMarkStart+1);

				if (firstMarkEnd >= 0)
				{

					string teamNames = sqlSelect.Substring(firstMarkStart + 1, firstMarkEnd - firstMarkStart).Replace("'", "").Replace("\"", "");
					string[] teamNameList = teamNames.Split(new char[1] { ',' });

					// Resolves the named teams to their members through the data source, again
					// passing the executing user.
					List<UcServerUser> members2 = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetTeamMembers(authorisizedUser, teamNameList);

				    List<string> mylist = new List<string>();

				    // If the statement also had [ teammembers ], both lists are unioned without
				    // duplicates, e.g. members {anna} and team {anna, bob} give 'anna', 'bob', and
				    // all of them land at the [ teams ] position.
				    if (teamStart >= 0)
				    {
				        mylist = members.Concat(members2)
				            .Select(m => (m.UserName ?? "").Replace("'", "''")).Distinct().ToList();
				    }
				    else
				    {
				        mylist = members2.Select(m => (m.UserName ?? "").Replace("'", "''")).Distinct().ToList();
				    }

				    if (mylist.Count > 0)
						strList = "'" + mylist.Aggregate((current, next) => current + "', '" + next) + "'";
					else
						strList = "";

					string replace = sqlSelect.Substring(teamsStart, firstMarkEnd - teamsStart + 1);

					// No resolved users turns the placeholder into 1=0, so the query returns no
					// journal rows instead of running unfiltered.
					if (strList.Trim().Length == 0)
					{
						_log.Trace("No Teammembers found so no journal datas will displayed.");
						sqlSelect = sqlSelect.Replace(replace, "1=0");
					}
					else
					{
						_log.Trace("Replace {0} with {1}", replace, "LineUserName in (" + strList + ")");
						sqlSelect = sqlSelect.Replace(replace, "LineUserName in (" + strList + ")");
					}


				}

			}

			// The projects and customers blocks follow the same scheme on different columns:
			// comma-separated entries that are a letter filter, an @TOP row limit or a plain name.
			int projectStart = sqlSelect.ToLower().IndexOf("[ projects ]");

			if (projectStart >= 0)
			{
				_log.Trace("The placeholder [ projects ] found.");

				int firstMarkStart = sqlSelect.IndexOfAny(new char[2] { '\'', '"' }, projectStart);
				// Unlike the member blocks, the argument ends at a single quote followed by a
				// space, so a value at the very end of the statement without a trailing space is
				// not found and the placeholder stays.
				int firstMarkEnd = sqlSelect.IndexOf("' ", firstMarkStart + 1);

				if (firstMarkEnd >= 0)
				{

					// Length excludes the closing quote and quotes are not stripped here; each
					// plain name is escaped later when it is quoted for the IN list.
					string projects = sqlSelect.Substring(firstMarkStart + 1, firstMarkEnd - firstMarkStart -1);
					string[] myProjectList = projects.Split(new char[1] { ',' });

					string replace = sqlSelect.Substring(projectStart, firstMarkEnd - projectStart + 1);

					// Starts with an open parenthesis so the group can be closed below; if no
					// letter filter or @TOP is added it becomes () and is dropped.
					string unicodeOrFilter = "(";
					string sqlOrFilter = "";



					foreach (string projectName in myProjectList)
					{
						// An entry such as @[A-C|#] is a letter filter: the @ and brackets are
						// removed and the rest is split on | into single letters, letter ranges
						// and #.
						if (projectName.IndexOf("@[") >= 0)
						{
							string filter = projectName.Replace("@","").Replace("[","").Replace("]","").Trim();

						    string[] filterPart = filter.Split(new char[1] { '|' });

                            // Each part must be non-empty, because its first character is read
                            // directly; for a range like A-C only the first character on each side
                            // of the hyphen counts.
                            foreach (string s in filterPart)
						    {
						        // Es muss unterschieden werden ob ein Bereich oder ein einzelner Eintrag übergeben wird.
						        string[] rangePart = s.Split(new char[1] { '-' });

                                // Wir speichern uns immer den kleinen Charakter
                                int firstFilter = rangePart[0][0];
						        int secondFilter = firstFilter;

                                if (rangePart.Length > 1)
                                    secondFilter = rangePart[1][0];

                                // # stands for names whose upper-cased first character lies
                                // outside A to Z and is not one of the listed umlauts.
                                if (firstFilter == '#')
                                {
                                    unicodeOrFilter += " ((ASCII(UPPER(SUBSTRING(ProjectName,1,1)))<65 OR ASCII(UPPER(SUBSTRING(ProjectName,1,1)))>90) AND Left(ProjectName,1) not in ('Ä','Ü','Ö')) OR ";
                                }
                                else
                                {
                                    // Walks the character codes inclusively, so A-C adds LIKE
                                    // clauses for A, B and C; a reversed range such as C-A adds
                                    // nothing.
                                    for (int c = firstFilter; c <= secondFilter; c++)
                                    {
                                        unicodeOrFilter += string.Format(" ProjectName like '{0}%' OR ", ((char)c).ToString().Replace("'", "''"));

                                        // O, A and U also match names starting with the matching
                                        // umlaut, so A adds both 'A%' and 'Ä%'.
                                        switch ((char)c)
                                        {
                                            case 'O':
                                            case 'o':
                                                unicodeOrFilter += " ProjectName like 'Ö%' OR ";
                                                break;
                                            case 'A':
                                            case 'a':
                                                unicodeOrFilter += " ProjectName like 'Ä%' OR ";
                                                break;
                                            case 'U':
                                            case 'u':
                                                unicodeOrFilter += " ProjectName like 'Ü%' OR ";
                                                break;
                                        }
                                    }
                                }
						    }

                            // Every clause ends in ' OR ', so cutting three characters drops the
                            // last OR and leaves a trailing space.
                            unicodeOrFilter = unicodeOrFilter.Substring(0, unicodeOrFilter.Length - 3);
						}
						else
						{
							// An entry like @TOP10 limits the row count: the text left after
							// removing @TOP and @ must parse as an integer, here 10; if it does
							// not, break ends the loop and later entries are ignored.
							if (projectName.ToUpper().ToUpper().IndexOf("@TOP") >= 0)
							{
								int intTop = 0;
								if (!int.TryParse(projectName.ToUpper().Replace("@TOP", "").Replace("@",""), out intTop))
								{
									break;
								}

								// (1=1) keeps the project group a true predicate, because the
								// limit is applied to the select instead.
								unicodeOrFilter += "(1=1)";

								int selectPos = sqlSelect.ToLower().IndexOf("select ");
								if (selectPos < 0)
								{
									break;
								}

								// Only the 15 characters starting at the first 'select ' are
								// checked for an existing TOP; without one, 'TOP n ' is inserted
								// seven characters in, so SELECT * FROM x becomes SELECT TOP 10 *
								// FROM x.
								if (sqlSelect.Substring(selectPos, 15).ToLower().IndexOf("top") == -1)
								{
									sqlSelect = sqlSelect.Substring(0, selectPos + 7) + "TOP " + intTop + " " + sqlSelect.Substring(selectPos + 7);
								}
								else
								{
									// An existing TOP 50 anywhere in the statement is removed
									// case-insensitively and the requested limit inserted instead;
									// any other existing TOP value is kept.
									if (sqlSelect.ToLower().IndexOf("top 50") >=0 )
									{
										sqlSelect = Regex.Replace(sqlSelect, "TOP 50", "", RegexOptions.IgnoreCase);
										sqlSelect = sqlSelect.Substring(0, selectPos + 7) + "TOP " + intTop + " " + sqlSelect.Substring(selectPos + 7);
									}
								}



								// Processing stops after an @TOP entry, so entries listed after it
								// are not used.
								break;
							}

							if (sqlOrFilter.Length > 0)
								{
									sqlOrFilter += ",";
								}

							// Plain names are collected as a quoted, escaped comma list for an IN
							// clause.
							sqlOrFilter = sqlOrFilter + "'" + projectName.Replace("'", "''") + "'";
						}
					}

					if (!string.IsNullOrEmpty(unicodeOrFilter) || !string.IsNullOrEmpty(sqlOrFilter))
					{
						// Closes the letter-filter group; a group to which nothing was added reads
						// () and is discarded.
						unicodeOrFilter += ")";

						if (unicodeOrFilter == "()")
						{
							unicodeOrFilter = "";
						}

						// Plain names are ORed with the letter group, e.g. Alpha,@[A] gives
						// roughly ((ProjectName like 'A%' OR ProjectName like 'Ä%') OR
						// (ProjectName in ('Alpha'))) in place of the placeholder.
						if (sqlOrFilter.Length > 0)
						{
							if (unicodeOrFilter.Length > 0)
								unicodeOrFilter += " OR ";

							unicodeOrFilter = unicodeOrFilter + " (ProjectName in (" + sqlOrFilter + ")) ";
						}

						if (unicodeOrFilter.Length > 0)
						{
							unicodeOrFilter = " (" + unicodeOrFilter + ") ";
							sqlSelect = sqlSelect.Replace(replace, unicodeOrFilter);
						}
						else
						{
							// Reached when neither part produced anything, for example when the
							// first entry is an @TOP whose number does not parse; no rows match
							// then.
							sqlSelect = sqlSelect.Replace(replace, " (1=0) ");
						}
					}




				}

			}

			// Same handling as [ projects ], applied to the ContactCompany column.
			int customersStart = sqlSelect.ToLower().IndexOf("[ customers ]");

			if (customersStart >= 0)
			{
				_log.Trace("The placeholder [ customers ] found.");


				int firstMarkStart = sqlSelect.IndexOfAny(new char[2] { '\'', '"' }, customersStart);

				//FirstMarkEnd muss auf den nächsten Quote folgeb einem Leerzeichen  gesucht werden
				int firstMarkEnd = sqlSelect.IndexOf("' ", firstMarkStart + 1);

				if (firstMarkEnd >= 0)
				{

					string projects = sqlSelect.Substring(firstMarkStart + 1, firstMarkEnd - firstMarkStart-1);
					string[] myCompanyList = projects.Split(new char[1] { ',' });


					string replace = sqlSelect.Substring(customersStart, firstMarkEnd - customersStart + 1);

					string unicodeOrFilter = "(";
					string sqlOrFilter = "";

					foreach (string companyName in myCompanyList)
					{
						if (companyName.IndexOf("@[") >= 0)
						{
							string filter = companyName.Replace("@", "").Replace("[", "").Replace("]", "").Trim();

						    string[] filterPart = filter.Split(new char[1] { '|' });

						    foreach (string s in filterPart)
						    {
						        // Es muss unterschieden werden ob ein Bereich oder ein einzelner Eintrag übergeben wird.
						        string[] rangePart = s.Split(new char[1] { '-' });

						        // Wir speichern uns immer den kleinen Charakter
						        int firstFilter = rangePart[0][0];
						        int secondFilter = firstFilter;

						        if (rangePart.Length > 1)
						            secondFilter = rangePart[1][0];

						        if (firstFilter == '#')
						        {
						            unicodeOrFilter += " ((ASCII(UPPER(SUBSTRING(ContactCompany,1,1)))<65 OR ASCII(UPPER(SUBSTRING(ContactCompany,1,1)))>90) AND Left(ContactCompany,1) not in ('Ä','Ü','Ö'))  OR ";
						        }
						        else
						        {
						            for (int c = firstFilter; c <= secondFilter; c++)
						            {
						                unicodeOrFilter += string.Format(" ContactCompany like '{0}%' OR ", ((char)c).ToString().Replace("'", "''"));

						                switch ((char)c)
						                {
						                    case 'O':
						                    case 'o':
						                        unicodeOrFilter += " ContactCompany like 'Ö%' OR ";
						                        break;
						                    case 'A':
						                    case 'a':
						                        unicodeOrFilter += " ContactCompany like 'Ä%' OR ";
						                        break;
						                    case 'U':
						                    case 'u':
						                        unicodeOrFilter += " ContactCompany like 'Ü%' OR ";
						                        break;
						                }
						            }
						        }
						    }

							unicodeOrFilter = unicodeOrFilter.Substring(0, unicodeOrFilter.Length - 3);
						}
						else
						{
							if (companyName.ToUpper().ToUpper().IndexOf("@TOP") >= 0)
							{
								int intTop = 0;
								if (!int.TryParse(companyName.ToUpper().Replace("@TOP", "").Replace("@", ""), out intTop))
								{
									break;
								}

								unicodeOrFilter += "(1=1)";

								int selectPos = sqlSelect.ToLower().IndexOf("select ");
								if (selectPos < 0)
								{
									break;
								}

								// As with projects, an @TOP entry changes the select's row limit
								// and ends processing of further company entries.
								if (sqlSelect.Substring(selectPos, 15).ToLower().IndexOf("top") == -1)
								{
									sqlSelect = sqlSelect.Substring(0, selectPos + 7) + "TOP " + intTop + " " + sqlSelect.Substring(selectPos + 7);
								}
								else
								{
									if (sqlSelect.ToLower().IndexOf("top 50") >=0 )
									{
										sqlSelect = Regex.Replace(sqlSelect, "TOP 50", "", RegexOptions.IgnoreCase);
										sqlSelect = sqlSelect.Substring(0, selectPos + 7) + "TOP " + intTop + " " + sqlSelect.Substring(selectPos + 7);
									}
								}

								break;
							}

							if (sqlOrFilter.Length > 0)
							{
								sqlOrFilter += ",";
							}

							sqlOrFilter = sqlOrFilter + "'" + companyName.Replace("'", "''") + "'";
						}
					}

					if (!string.IsNullOrEmpty(unicodeOrFilter) || !string.IsNullOrEmpty(sqlOrFilter))
					{
						unicodeOrFilter += ")";

						if (unicodeOrFilter == "()")
						{
							unicodeOrFilter = "";
						}


						if (sqlOrFilter.Length > 0)
						{
							if (unicodeOrFilter.Length > 0)
								unicodeOrFilter += " OR ";

							unicodeOrFilter = unicodeOrFilter + " (ContactCompany in (" + sqlOrFilter + ")) ";
						}

						if (unicodeOrFilter.Length > 0)
						{
							unicodeOrFilter = " (" + unicodeOrFilter + ") ";
							sqlSelect = sqlSelect.Replace(replace, unicodeOrFilter);
						}
						else
						{
							sqlSelect = sqlSelect.Replace(replace, " (1=0) ");
						}
					}




				}

			}

			// Line numbers are taken from between the quotes, stripped of quotes and placed as
			// given into a LocalNumber IN list, e.g. '100,101' becomes LocalNumber in ('100',
			// '101').
			int linesStart= sqlSelect.ToLower().IndexOf("[ lines ]");

			if (linesStart >= 0)
			{
				_log.Trace("The placeholder [ lines ] found.");


				int firstMarkStart = sqlSelect.IndexOfAny(new char[2] { '\'', '"' }, linesStart);
				int firstMarkEnd = sqlSelect.IndexOfAny(new char[2] { '\'', '"' }, firstMarkStart+1);

				if (firstMarkEnd >= 0)
				{

					string lineNames = sqlSelect.Substring(firstMarkStart + 1, firstMarkEnd - firstMarkStart).Replace("'", "").Replace("\"", "");

					string[] lineNameList = lineNames.Split(new char[1] { ',' });

					if (lineNameList.Length > 0)
					{
						string lineList = "'" + lineNameList.Aggregate((current, next) => current + "', '" + next) + "'";

						string replace = sqlSelect.Substring(linesStart, firstMarkEnd - linesStart + 1);

						sqlSelect = sqlSelect.Replace(replace, "LocalNumber in (" + lineList + ")");

					}



				}

			}

			// Same as [ lines ] but filters the RedirectingNumber column.
			int originatorStart = sqlSelect.ToLower().IndexOf("[ redirectingfromline ]");

			if (originatorStart >= 0)
			{
				_log.Trace("The placeholder [ redirectingFromLine ] found.");


				int firstMarkStart = sqlSelect.IndexOfAny(new char[2] { '\'', '"' }, originatorStart);
				int firstMarkEnd = sqlSelect.IndexOfAny(new char[2] { '\'', '"' }, firstMarkStart + 1);

				if (firstMarkEnd >= 0)
				{

					string lineNames = sqlSelect.Substring(firstMarkStart + 1, firstMarkEnd - firstMarkStart).Replace("'", "").Replace("\"", "");

					string[] lineNameList = lineNames.Split(new char[1] { ',' });

					if (lineNameList.Length > 0)
					{
						string lineList = "'" + lineNameList.Aggregate((current, next) => current + "', '" + next) + "'";

						string replace = sqlSelect.Substring(originatorStart, firstMarkEnd - originatorStart + 1);

						sqlSelect = sqlSelect.Replace(replace, "RedirectingNumber in (" + lineList + ")");

					}



				}

			}
				
			// Returns true whether or not any placeholder was found; the rewritten statement
			// reaches the caller through the ref parameter.
			return true;
		}

        /// <summary>
        /// Parse the time variable COMPAREDATE.
        /// </summary>
        /// <param name="command">The command with the query.</param>
        /// <param name="compareStartDate">The date in the query SET the value to DateTime.MinValue if the variable was not in the query.</param>
        /// <returns>True if the variable was found in the query. False if the variable was not in the query.</returns>
	    protected bool ParseCompareDateVariables(ref IJallavikAnalyticsCommand command, out DateTime compareStartDate, out DateTime compareEndDate)
	    {
           // Removes the [comparedate] comparisons from the statement and returns their bounds; a
           // bound that is absent stays DateTime.MinValue.
           return ParseDateVariables(ref command, "[comparedate]", out compareStartDate, out compareEndDate, true);
        }

		/// <summary>
		/// Get the scope from the command text and remove this from command statement. Save the scope as parameter in the command
		/// </summary>
		/// <param name="command">The command with the statement</param>
	    protected string ParseScopeVariable(ref IJallavikAnalyticsCommand command, bool setParam = true)
		{
			//BOTH;INTERNAL;EXTERNAL
			string ret = "BOTH";

			// The value and marker position come from a lower-cased copy, so the scope is matched
			// case-insensitively and the position is reused on the original text.
			string lowerSelect = command.Statement.ToLower();

			//find scope limiter start
			int firstMarkStart = lowerSelect.IndexOf("[scope]");

		    if (firstMarkStart >= 0)
		    {
		        //find starting quote
		        int firstQuoteStart = lowerSelect.IndexOfAny(new char[2] { '\'', '"' }, firstMarkStart);

		        //find end quote
		        int firstQuoteEnd = lowerSelect.IndexOfAny(new char[2] { '\'', '"' }, firstQuoteStart + 1);

		        //extract scope limiter from statement
		        if (firstQuoteEnd >= 0)
		        {
		            //get definition between quotes
		            string scope = lowerSelect.Substring(firstQuoteStart + 1, firstQuoteEnd - firstQuoteStart).Replace("'", "").Replace("\"", "");
		            // internal is checked first, so a value containing both words yields INTERNAL;
		            // anything else, including an empty value, yields BOTH.
		            if (scope.IndexOf("internal") >= 0)
		            {
		                ret = "INTERNAL";
		            }
		            else if (scope.IndexOf("external") >= 0)
		            {
		                ret = "EXTERNAL";
		            }
		            else
		            {
		                ret = "BOTH";
		            }
		        }

		        //extract markup from statement
                //remove preceding ' AND '
                //remember some maniac might have typed aNd
		        int startadd = command.Statement.Substring(firstMarkStart - 5, 5).IndexOf(" and ",StringComparison.OrdinalIgnoreCase);
		        // The five characters before the marker are checked for ' and ' so the connector
		        // is removed along with the marker; the marker must therefore sit at index 5 or
		        // later and be followed by a quoted value.
		        if (startadd >= 0)
		        {
		            // E.g. in x=1 and [scope] 'internal' the marker is at 8 and ' and ' starts at
		            // 3, so the removed span is and [scope] 'internal' and x=1 remains with a
		            // trailing space.
		            firstMarkStart = firstMarkStart - 5 + startadd;
		        }
		        else
		        {
		            // Without a connector the removed span starts exactly at the marker and ends
		            // at the closing quote.
		            firstMarkStart--;
		        }

		        string replace = command.Statement.Substring(firstMarkStart + 1, firstQuoteEnd - firstMarkStart );

		        command.Statement = command.Statement.Replace(replace, "");
            }


			//add parameter containing entities to request
		    if (setParam && !command.Parameters.ContainsKey("scope"))
		    {
		        command.Parameters.Add("scope", ret);
		    }

			return ret;
		}

        /// <summary>
        /// Get the show groups flag from the command text and remove this from command statement. Save the flag as parameter in the command
        /// </summary>
        /// <param name="command">The command with the statement</param>
        protected bool ParseShowGroupsVariable(ref IJallavikAnalyticsCommand command, bool setParam = true)
        {
            bool ret = false;
            string lowerSelect = command.Statement.ToLower();

            int firstMarkStart = lowerSelect.IndexOf("[showgroups]");

            if (firstMarkStart >= 0)
            {
                // Presence alone sets the flag; this marker takes no quoted value.
                ret = true;

                //extract markup from statement
                //remove preceding ' AND '
                //remember some maniac might have typed aNd
                int startadd = command.Statement.Substring(firstMarkStart - 5, 5).IndexOf(" and ", StringComparison.OrdinalIgnoreCase);
                int add = 0;
                if (startadd >= 0)
                {
                    add = 5 + startadd;
                    firstMarkStart = firstMarkStart - 5 + startadd;
                }
                else
                {
                    firstMarkStart--;
                }

                // 6+6 is the 12 characters of [showgroups]; add widens the span to cover the
                // preceding connector found above.
                string replace = command.Statement.Substring(firstMarkStart + 1, 6+6+add);

                command.Statement = command.Statement.Replace(replace, "");
            }

            //add parameter containing entities to request
            if (setParam && !command.Parameters.ContainsKey("showGroups"))
            {
                // Stored as the text True or False rather than as a bool.
                command.Parameters.Add("showGroups", ret.ToString());
            }

            return ret;
        }

        /// <summary>
        /// Get the scope limiter from the command and remove this from command statement. Save the scope as parameter in the command
        /// </summary>
        /// <param name="command">The command with the statement</param>
        /// <param name="found">True if the scope limiter was found in the statement.</param>
        protected string ParseScopeLimiterVariable(ref IJallavikAnalyticsCommand command, out bool found, bool setParam = true)
        {
            string ret = "";
            // Defaults used when the marker is absent or its value is empty; the last entry
            // repeats the highest value, and the list is sorted ascending when stored.
            List<int> defaultMaxValues = new List<int>(new int[] { 10, 20, 30, 30 });

            string lowerSelect = command.Statement.ToLower();

            //find scope limiter start
		    int firstMarkStart = lowerSelect.IndexOf("[scope_limiter]");

            if (firstMarkStart >= 0)
		    {

		        //find starting quote
		        int firstQuoteStart = lowerSelect.IndexOfAny(new char[2] {'\'', '"'}, firstMarkStart);

		        //find end quote
		        int firstQuoteEnd = lowerSelect.IndexOfAny(new char[2] {'\'', '"'}, firstQuoteStart + 1);

		        //extract scope limiter from statement
		        if (firstQuoteEnd >= 0)
		        {
		            //get definition between quotes
		            string scopeLimiter = lowerSelect.Substring(firstQuoteStart + 1, firstQuoteEnd - firstQuoteStart)
		                .Replace("'", "")
		                .Replace("\"", "");
		            // The returned text is the lower-cased value between the quotes, not the
		            // parsed numbers.
		            ret = scopeLimiter;
		            if (scopeLimiter.Length > 0)
		            {
		                // Non-numeric entries are skipped and the highest parsed value is appended
		                // again, e.g. '5,15,x' gives 5, 15, 15; if nothing parses the list is just
		                // 0.
		                string[] sl = ret.Split(new char[1] {','});
		                defaultMaxValues.Clear();
		                int highestValue = 0;
		                foreach (string s in sl)
		                {
		                    int val = 0;
		                    if (int.TryParse (s, out val))
		                    {
		                        defaultMaxValues.Add(val);
		                        if (highestValue < val)
                                    highestValue = val;
		                    }
		                }
                        defaultMaxValues.Add(highestValue);
		            }

		        }


		        // Marker removal works as in ParseScopeVariable, including the preceding ' and '.
		        int startadd = command.Statement.Substring(firstMarkStart - 5, 5).IndexOf(" and ",StringComparison.OrdinalIgnoreCase);
		        if (startadd >= 0)
		        {
		            firstMarkStart = firstMarkStart - 5 + startadd;
		        }
		        else
		        {
		            firstMarkStart--;
		        }

		        string replace = command.Statement.Substring(firstMarkStart + 1, firstQuoteEnd - firstMarkStart);

		        command.Statement = command.Statement.Replace(replace, "");
                found = true;
            }
		    else
		    {
		        found = false;
            }

            //add parameter containing entities to request
            if (setParam && !command.Parameters.ContainsKey("SCOPE_LIMITER"))
            {
                // Stored as an int array in ascending order; as in the other parsers, an existing
                // parameter is left unchanged.
                command.Parameters.Add("SCOPE_LIMITER", defaultMaxValues.OrderBy(v => v).ToArray());
            }

            return ret;
		}

	    /// <summary>
		/// Parse an command statement for variables filtering by dates.
		/// </summary>
		/// <param name="command">The Commdmnd to parse and add starttime and endtime filter to the statement if the needed variables are found.</param>
		/// <param name="fieldName">The name of the date field to search the command statement for.</param>
		/// <returns>True foound and replaced, false no variables found</returns>
		protected bool ParseDateVariables(ref IJallavikAnalyticsCommand command, string fieldName, out DateTime compareStartDate, out DateTime compareEndDate, bool removeFromQuery)
		{
			//starttime >'2010-11-01 00:00:00' and starttime < '2010-12-01 00:00:00'

			string lowerSelect = command.Statement.ToLower();

			// Both bounds stay DateTime.MinValue unless a matching comparison is parsed.
			compareStartDate = DateTime.MinValue;
			compareEndDate = DateTime.MinValue;
            bool hasFieldName = false;

			// Snapshot taken before any edit; when removeFromQuery is false the caller's reference
			// is switched to it at the end.
			IJallavikAnalyticsCommand toReturn = command.Clone();

			// Each pass handles the first remaining occurrence of fieldName and cuts that
			// comparison out of the statement, so the loop ends once none is left or a comparison
			// cannot be read.
			while (lowerSelect.IndexOf(fieldName) >= 0)
			{


				int posIndex = lowerSelect.IndexOf(fieldName);

				if (posIndex >= 0)
				{
					// The compared value must be in single quotes after the field name; the text
					// between them is the date.
					int firstQuoteStart = lowerSelect.IndexOf('\'', posIndex);

					int firstQuoteEnd = lowerSelect.IndexOf('\'', firstQuoteStart + 1);

					string extractedDate = lowerSelect.Substring(firstQuoteStart + 1, firstQuoteEnd - firstQuoteStart - 1);

					try
					{
						// Steps back to the first non-space character before the field name, which
						// starts the cut; in x=1 and (starttime > '...') that is the opening
						// parenthesis.
						for (int i = posIndex - 1; i >= 0; i--)
						{
							if (lowerSelect[i] != ' ' || lowerSelect[i] == '(')
							{
								posIndex = i;
								break;
							}
						}

						// The operator is looked for between that character and the opening quote:
						// > sets the start bound, < the end bound, anything else ends with false.
						string expr = lowerSelect.Substring(posIndex, firstQuoteStart - posIndex);

						if (expr.IndexOf('>') >= 0)
						{
							// The start date is parsed with the en culture, while the end date
							// below uses the current culture.
							System.IFormatProvider provider = new System.Globalization.CultureInfo("en", true);

							compareStartDate = DateTime.Parse(extractedDate, provider);
						}
						else if (expr.IndexOf('<') >= 0)
						{
							compareEndDate = DateTime.Parse(extractedDate);
							// A date-only end bound is stretched to 23:59:59 of that day so the
							// whole day is included.
							if (compareEndDate.Hour == 0)
							{
								compareEndDate = compareEndDate.AddHours(23).AddMinutes(59).AddSeconds(59);
							}
						}
						else
						{
							return false;
						}

                        hasFieldName = true;

					}
					catch (Exception)
					{
						// Any parse error ends with false, keeping whatever earlier passes already
						// removed.
						return false;
					}

					// From here lowerSelect holds the original-case statement; text before the cut
					// start is kept, and the character just before it, usually a space, is dropped
					// too.
					lowerSelect = command.Statement;

					if (posIndex > 0)
					{
						command.Statement = lowerSelect.Substring(0, posIndex - 1);
					}
					else
					{
						command.Statement = "";
					}

					int endIndex = firstQuoteEnd;

					// Skips spaces after the closing quote and removes everything through the next
					// character, typically the closing parenthesis, so x=1 and (starttime > '...')
					// is reduced to x=1 and.
					for (int i = firstQuoteEnd + 1; i < lowerSelect.Length; i++)
					{
						if (lowerSelect[i] != ' ' || lowerSelect[i] == ')')
						{
							endIndex = i;
							break;
						}
					}

					command.Statement += lowerSelect.Substring(endIndex + 1);

					command.Statement = command.Statement.Trim();

					lowerSelect = command.Statement.ToLower();
				}

			}

            // "AND" could have been written as "AND", "and" or "And"
            string[] tabs = new string[] { " AND", " and", " And" };
            // Splitting on the three spellings of and, dropping segments that are empty or only
            // parentheses and rejoining with ' AND ' removes connectors left dangling by the cuts,
            // e.g. x=1 and becomes x=1; this also runs when fieldName was absent.
            string[] split = command.Statement.Split(tabs, StringSplitOptions.None);
            string finalSplitStatement = "";
            foreach (string s in split)
            {
                if (s.Trim().Replace("(", "").Replace(")", "").Trim().Length > 0)
                    finalSplitStatement += s + " AND ";
            }

            int lastAnd = finalSplitStatement.LastIndexOf(" AND ");
            if (lastAnd >= 0)
                finalSplitStatement = finalSplitStatement.Substring(0, lastAnd);

            command.Statement = finalSplitStatement;

		    // The object passed in keeps the edited statement; only the caller's variable is
		    // redirected to the snapshot.
		    if (!removeFromQuery)
			{
				command = toReturn;
			}

		    // True once at least one comparison was parsed.
		    return hasFieldName;
		}

		public IMelmeDex Context
		{
			get { return _context; }
		}

		/// <summary>
		/// This method was called on module initialization
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public virtual bool Load(IMelmeDex context)
		{
			// Keeps the context for later use through Context and reports success.
			_context = context;
			return true;
		}
		/// <summary>
		/// This method was called on module deinitialization
		/// </summary>
		/// <returns></returns>
		public virtual bool UnLoad()
		{
			// Nothing is released here; the stored context is not cleared.
			return true;
		}

        /// <summary>
        /// Convenience overload that discards the period length and start.
        /// </summary>
        protected void ParseTimeVariables(ref IJallavikAnalyticsCommand command)
        {

            TimeSpan timeSpan;
            DateTime dummy;
            ParseTimeVariables(ref command, out timeSpan, out dummy);
        }

        /// <summary>
        /// Convenience overload that discards the period start.
        /// </summary>
        protected void ParseTimeVariables(ref IJallavikAnalyticsCommand command, out TimeSpan timeSpan)
        {

            DateTime dummy;
            ParseTimeVariables(ref command, out timeSpan, out dummy);
        }

        /// <summary>
        /// just the same as ParseTimeVariables(ref IJallavikAnalyticsCommand command) 
        /// but returns the timespan
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        protected void ParseTimeVariables(ref IJallavikAnalyticsCommand command, out TimeSpan timeSpan, out DateTime originalStartTime)
		{
		    // Defaults returned when the statement holds no period token and no starttime
		    // comparison.
		    timeSpan = new TimeSpan (0, 0, 0, 0);
            originalStartTime = DateTime.MinValue;               

            // Tokens are tested in this order, and only the first one present in a segment is
            // evaluated.
            string[] containtsList = new string[]{"[TODAY]",
												  "[YESTERDAY]",
												  "[THIS_WEEK]",
												  "[THIS_MONTH]",
												  "[THIS_YEAR]",
												  "[LAST_WEEK]",
												  "[LAST_MONTH]",
												  "[LAST_YEAR]"};

			// Shared across segments: once a token sets dateStart, the starttime fallback below no
			// longer runs for later segments.
			DateTime dateStart = DateTime.MinValue;
			DateTime dateEnd = DateTime.MinValue;

			//Alle and und AND ersetzen durch eine einheitliche schreibweise

			string[] seperator = new string[1]{" AND "};

			// The whole statement is upper-cased before splitting on ' AND ', so every connector
			// is matched and the rebuilt statement, string literals included, comes back in upper
			// case.
			string[] output = command.Statement.ToUpper().Split(seperator, StringSplitOptions.None);

			for (int i = 0; i < output.Length; i++)
			{
				for (int j = 0; j < containtsList.Length; j++)
				{
					if (output[i].IndexOf(containtsList[j]) >= 0)
					{
						switch (containtsList[j])
						{
							
							case  "[TODAY]":

								// [TODAY], [THIS_WEEK], [THIS_MONTH] and [THIS_YEAR] are replaced
								// in place by their start date; they get no end bound and are not
								// turned into a range below.
								dateStart = DateTime.Today;

				                // Segments mentioning comparedate do not set timeSpan or
				                // originalStartTime, so a comparison period cannot overwrite the
				                // main one.
				                if ( output[i].ToLower().IndexOf( "comparedate" ) == -1)
                                {
                                    originalStartTime = dateStart;

                                    // For today the span is the time elapsed since midnight.
                                    timeSpan = DateTime.Now.Subtract( DateTime.Today );
                                }

								output[i] = output[i].Replace(containtsList[j],dateStart.ToString("yyyy-MM-dd HH:mm:ss",CultureInfo.InvariantCulture));
                                                       
								break;
							case "[YESTERDAY]":

								// [YESTERDAY] and the LAST_ tokens set both a start and an end
								// bound and leave the token in place for the range rewrite after
								// the switch.
								dateStart = DateTime.Today.AddDays(-1);

								dateStart = new DateTime(dateStart.Year, dateStart.Month, dateStart.Day);

								dateEnd = dateStart.AddHours(23).AddMinutes(59).AddSeconds(59);

                                if (output[i].ToLower().IndexOf("comparedate") == -1)
						        {
						            originalStartTime = dateStart;

						            // One full day.
						            timeSpan = new TimeSpan(1, 0, 0, 0);
						        }
                                                   
								break;
							case "[THIS_WEEK]":

							    {
									//start day for week could be different because of locale
									int firstDayOfWeek = (int)new CultureInfo(command.Language).DateTimeFormat.FirstDayOfWeek;

									_log.Trace("The first day of the week is {0} in Culture {1}",
											   new CultureInfo(command.Language).DateTimeFormat.FirstDayOfWeek,
											   command.Language);

									var now = DateTime.Today;
									// DayOfWeek counts Sunday as 0; in cultures whose week starts
									// on another day Sunday is moved to 7 so it falls at the end
									// of the week.
									int dfow = (int)now.DayOfWeek;
									if (dfow == 0 && firstDayOfWeek != 0)
									{
										// week starts with monday but todays is sunday
										dfow = 7;
									}

									// With a Monday start this steps back to Monday: on a
									// Wednesday (3) calcfd is -2, on a Sunday (7) it is -6. With a
									// Sunday start the base moves back a day first, so a Wednesday
									// lands on Sunday and a Sunday gives calcfd 1 from Saturday,
									// i.e. today.
									int calcfd = ((-1) * dfow) + 1;
									if (firstDayOfWeek == 0)
									{
										// week starts with sunday so taday is out of the week
										now = now.AddDays(-1);
									}

							        dateStart = now.AddDays(calcfd);
						            // Span from the week's first day to today's midnight, so today
						            // itself is not counted.
						            timeSpan = DateTime.Today.Subtract(dateStart);
                                    
                                    _log.Trace("THIS_WEEK is start with {0}",
                                               dateStart.ToString(
                                                   "yyyy-MM-dd HH:mm:ss",
                                                   CultureInfo.InvariantCulture));

									output[i] = output[i].Replace(containtsList[j],dateStart.ToString("yyyy-MM-dd HH:mm:ss",CultureInfo.InvariantCulture));

							        if (output[i].ToLower().IndexOf("comparedate") == -1)
							        {
							            originalStartTime = dateStart;
							        }
								}
												
								break;
							case "[LAST_WEEK]":
							        {
							                //start day for week could be different because of locale
							                int firstDayOfWeek = (int)new CultureInfo(command.Language).DateTimeFormat.FirstDayOfWeek;

                                            var now = DateTime.Today;
                                            int dfow = (int)now.DayOfWeek;
                                            if (dfow == 0 && firstDayOfWeek != 0)
                                            {
                                                // week starts with monday but todays is sunday
                                                dfow = 7;
                                            }

                                            // One day further back than THIS_WEEK: the end is the
                                            // previous week's last day at 23:59:59 and the start
                                            // six days before it, e.g. on a Wednesday with a
                                            // Monday start calcfd is -3, ending last Sunday and
                                            // starting the Monday before.
                                            int calcfd = (-1) * dfow;
                                            if (firstDayOfWeek == 0)
                                            {
                                                // week starts with sunday so today is out of the week
                                                now = now.AddDays(-1);
                                            }

                                            dateEnd = now.AddDays(calcfd).AddHours(23).AddMinutes(59).AddSeconds(59);

							                dateStart = now.AddDays(calcfd).AddDays(-6);

								            if (output[i].ToLower().IndexOf("comparedate") == -1)
								            {								                
                                                originalStartTime = dateStart;

								                // Always seven days, as both dates are shifted by
								                // the same calcfd.
								                timeSpan = DateTime.Today.AddDays(calcfd).Subtract(DateTime.Today.AddDays(calcfd - 7));
								            }
								   
                                        }
                                
								break;
							case "[THIS_MONTH]":

								dateStart = DateTime.Today;

								// First day of the current month; the span is today's day number
								// in days, e.g. 10 days on the 10th.
								dateStart = new DateTime(dateStart.Year,DateTime.Today.Month,1);

								output[i] = output[i].Replace(containtsList[j],dateStart.ToString("yyyy-MM-dd HH:mm:ss",CultureInfo.InvariantCulture));

                                if (output[i].ToLower().IndexOf("comparedate") == -1)
						        {
						            timeSpan = new TimeSpan(DateTime.Today.Day, 0, 0, 0);
						            originalStartTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
						        }

								break;
							case "[LAST_MONTH]":

								dateStart = DateTime.Today;

								// AddMonths(-1) on the first of January yields the first of
								// December of the previous year, so the year wraps; the end is
								// that month's last day at 23:59:59 and the span its number of
								// days.
								dateStart = new DateTime(dateStart.Year,DateTime.Today.Month,1).AddMonths(-1);

								dateEnd = new DateTime(dateStart.Year, dateStart.Month, DateTime.DaysInMonth( dateStart.Year, dateStart.Month )  );

								dateEnd = dateEnd.AddHours(23).AddMinutes(59).AddSeconds(59);

						        if (output[i].ToLower().IndexOf("comparedate") == -1)
						        {
						            originalStartTime = dateStart;

						            timeSpan = new TimeSpan(DateTime.DaysInMonth(dateStart.Year, dateStart.Month), 0, 0, 0);
						        }

								break;
							case "[THIS_YEAR]":

								dateStart = DateTime.Today;

								// First of January; the span runs from there to today's midnight.
								dateStart = new DateTime(dateStart.Year, 1,1);

								output[i] = output[i].Replace(containtsList[j],dateStart.ToString("yyyy-MM-dd HH:mm:ss",CultureInfo.InvariantCulture));

						        if (output[i].ToLower().IndexOf("comparedate") == -1)
						        {
						            originalStartTime = new DateTime(DateTime.Today.Year, 1, 1);
                                    timeSpan = DateTime.Today.Subtract(new DateTime(DateTime.Today.Year, 1, 1));
						        }

								break;
							case "[LAST_YEAR]":

                                // The whole previous calendar year, ending 31 December at
                                // 23:59:59; the span is measured date to date, so it is 364 days,
                                // or 365 in a leap year.
                                dateStart = new DateTime(DateTime.Today.Year - 1, 1, 1);
						        dateEnd = new DateTime(DateTime.Today.Year - 1, 12, DateTime.DaysInMonth(DateTime.Today.Year - 1, 12));
						        dateEnd = dateEnd.AddHours(23).AddMinutes(59).AddSeconds(59);

						        if (output[i].ToLower().IndexOf("comparedate") == -1)
						        {
						            originalStartTime = new DateTime(DateTime.Today.Year - 1, 1, 1);
						            timeSpan = new DateTime(DateTime.Today.Year - 1, 12, DateTime.DaysInMonth((DateTime.Today.Year - 1), 12)).Subtract(new DateTime(DateTime.Today.Year - 1, 1, 1));
						        }

								break;

						} // switch

						// Only the first token found in a segment is evaluated.
						break;

					} // if indexof

				} // for containtsList

				// Expands the first token still present in the segment into a full range; after
				// the switch only range tokens are left in the text.
				foreach (string t in containtsList)
				{
				    int index = output[i].ToUpper().IndexOf(t);

				    if (index < 0)
				        continue;
				
					//Aktuellen Befehl ermitteln
					int prevIndex = output[i].ToUpper().LastIndexOf('(',index);

					// The token must sit inside parentheses: the nearest opening one before it and
					// closing one after it bound the expression that is replaced.
					int nextIndex = output[i].ToUpper().IndexOf(')',index);

					// Without them the method returns at once and command.Statement is never
					// reassigned, so edits made to earlier segments are dropped as well.
					if (prevIndex == -1 || nextIndex == -1)
					{
						return;
					}

					string field = "StartTime";

	                // The range applies to StartTime unless the parenthesised expression mentions
	                // COMPAREDATE, in which case it targets [CompareDate].
	                if (output[i].Substring(prevIndex, nextIndex - prevIndex).ToUpper().IndexOf("COMPAREDATE") >= 0)
					{
						field = "[CompareDate]";
					}

					// E.g. (STARTTIME = [YESTERDAY]) becomes ( StartTime >= yesterday's date at
					// 00:00:00 AND StartTime <= the same date at 23:59:59 ), both quoted in
					// invariant yyyy-MM-dd HH:mm:ss form.
					string replaceStatement = string.Format(" ( {0} >= '{1}' AND {0} <= '{2}' ) ",field,dateStart.ToString("yyyy-MM-dd HH:mm:ss",CultureInfo.InvariantCulture) ,dateEnd.ToString("yyyy-MM-dd HH:mm:ss",CultureInfo.InvariantCulture));

					// Text before the opening parenthesis is kept minus the character right before
					// it, and everything after the closing one is appended.
					string join = "";
					if (prevIndex > 0)
						join = output[i].Substring(0, prevIndex - 1);
					join = join + replaceStatement + output[i].Substring(nextIndex + 1);

				    output[i] = join;

				    break;
				}

				//Wenn in diese Variablen kein Wert ermittelt werden konnte, so ist es ein Wert der noch auf andere Art bestimmt werden muss.
				if (dateStart == DateTime.MinValue && output[i].IndexOf("STARTTIME") >= 0)
				{
				    // With no token evaluated yet and a STARTTIME comparison in the segment, the
				    // bounds are read from the literal starttime comparisons; removeFromQuery
				    // false resets the command reference to its snapshot afterwards.
				    ParseDateVariables(ref command, "starttime", out dateStart, out dateEnd, false);

	                originalStartTime = dateStart;

	                //get date range diff
	                timeSpan = dateEnd.Subtract(dateStart);
				}

			}// for output

			// Segments are rejoined with ' AND ' and the trailing five-character separator is cut
			// off.
			string dummyString = "";
			foreach (string t in output)
			{
				dummyString = dummyString + t + " AND ";
            }
            dummyString = dummyString.Substring(0, dummyString.Length - 5);
            command.Statement = dummyString;
		}

	} //public abstract class JallavikAnalyticsModule : IJallavikAnalyticsModule
} //namespace Jallavik.Analytics.DataService
