/*
 * Runs the connector as a console program: it sets up NLog console and file logging, loads JSON
 * settings into the static CtiServerConnection.settings, then creates one shared connection and
 * runs the connect, login and subscribe sequence. With a first argument containing "test", it
 * sends a single "test" user message to the chat completions API, logs the reply lines and returns
 * 0 or -1. Otherwise it asks the connection for the conversation overview and blocks the main
 * thread with no timeout. _connection must be assigned before ConnectAndLogin runs, because that
 * method uses it with no null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Timers;
using Azure;
using Azure.AI.OpenAI;
using Newtonsoft.Json;

using NLog;
using NLog.Config;
using NLog.Targets;
using Microsoft.Rest.TransientFaultHandling;

namespace ChatGPTConnector
{
    internal class StandAloneServer
    {
        private static readonly Logger m_Log = LogManager.GetLogger("ChatGPT.StandAloneServer");

        /// <summary>
        /// Set once in Main and then shared by ConnectAndLogin and both run modes.
        /// </summary>
        private static CtiServerConnection _connection;


        /// <summary>
        /// Subscribed in Main; it only logs and does not try to reconnect.
        /// </summary>
        private static void _connection_OnDisconnect(object sender, EventArgs e)
        {
            m_Log.Info("disconnected");
        }

        static string settingsFileOverride
        {
            // Settings file in the executing assembly's own folder; Main checks it first.
            get { return Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "chatgpt.bralatro"); }
        }
        static string settingsFile
        {
            // Settings file in a config folder one level above the assembly; Main reads it only
            // when the file above is absent.
            get { return Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "..\\config\\chatgpt.bralatro"); }
        }


        /// <summary>
        /// connect to PBX and login, subscribe to call events, and create CSTA clients
        /// </summary>
        static int ConnectAndLogin()
        {
            // connect to pbx servers
            if (_connection.Connect() != 0)
                return -1;

            // login into the pbx servers
            if (_connection.Login() != 0)
                return -1;

            // subscribe to what we need
            if (_connection.Subscribe() != 0)
                return -1;

            // create CSTA clients
            _connection.CreateClients();

            // login agents
            _connection.AgentLogin();

            // 0 only when Connect, Login and Subscribe each return 0, and the first nonzero one
            // stops the sequence; the results of CreateClients and AgentLogin are not checked.
            return 0;
        }


        /// <summary>
        /// Entry point
        /// </summary>
        public static int Main(string[] args)
        {
            // init NLog
            var consoleTarget = new ConsoleTarget
            {
                Layout = @"${message}"
            };
            // Archives the log once it passes 10*1024*1024 = 10,485,760 bytes and keeps at most 10
            // archives; ${shortdate} in the name starts a new file for each day.
            var fileTarget = new FileTarget
            {
                MaxArchiveFiles = 10,
                ArchiveAboveSize = 10*1024*1024,
                FileName = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "..\\logs\\ChatGPT_${shortdate}.log"),
                Name = "fileTarget"
            };
            // Only loggers whose names start with "ChatGPT" are routed, which includes m_Log; the
            // console gets Info and above, the file gets Debug and above.
            var consoleRule = new LoggingRule("ChatGPT*", LogLevel.Info, consoleTarget);
            var fileRule = new LoggingRule("ChatGPT*", LogLevel.Debug, fileTarget);
            NLog.LogManager.Configuration = new NLog.Config.LoggingConfiguration();
            NLog.LogManager.Configuration.AddTarget("main", consoleTarget);
            NLog.LogManager.Configuration.LoggingRules.Add(consoleRule);
            NLog.LogManager.Configuration.AddTarget("fileTarget", fileTarget);
            NLog.LogManager.Configuration.LoggingRules.Add(fileRule);
            // m_Log was created in the static initializer before this configuration existed, so
            // existing loggers must be reconfigured to pick up these rules.
            NLog.LogManager.ReconfigExistingLoggers();

            m_Log.Debug("logging start");

            // read settings
            // if chatgpt.bralatro exits in the same folder, then use it - for development
            if (File.Exists(settingsFileOverride))
            {
                // The read is outside the try, so an IO failure here leaves Main with an
                // exception.
                string sets = File.ReadAllText(settingsFileOverride);

                try
                {
                    // A deserialization exception is discarded and settings is then not assigned
                    // here.
                    CtiServerConnection.settings = JsonConvert.DeserializeObject<Settings>(sets);
                }
                catch { }
            }
            // otherwise use the one in ../config/
            else if (File.Exists(settingsFile))
            {
                string sets = File.ReadAllText(settingsFile);

                try
                {
                    CtiServerConnection.settings = JsonConvert.DeserializeObject<Settings>(sets);
                }
                catch { }
            }

            // new connection
            _connection = new CtiServerConnection();
            _connection.OnDisconnect += _connection_OnDisconnect;


            // Test mode
            if (args.Length > 0  && args[0].Contains("test"))
            {
                m_Log.Debug("test...");

                if (ConnectAndLogin() != 0)
                {
                    return -1;
                }

                // some basic API functionality checks
                var completionsOptions = new ChatCompletionsOptions();
                completionsOptions.DeploymentName = CtiServerConnection.settings.u8sDeploymentOrModel;
                completionsOptions.Messages.Add(new ChatRequestUserMessage("test"));

                m_Log.Info("Message to API: 'test' ->");
                try
                {
                    // .Result blocks until the task finishes and wraps any failure in an
                    // AggregateException, which is caught below.
                    IEnumerable<string> chatGPTresponse = _connection.GetChatCompletion(completionsOptions, null, null).Result;

                    // print out response to console
                    foreach (var resp in chatGPTresponse)
                    {
                        m_Log.Info(resp);
                    }
                }
                catch (AggregateException e)
                {
                    // For any other inner exception type the cast yields null, the check fails and
                    // the whole AggregateException is logged instead.
                    RequestFailedException apiFault = e.InnerException as RequestFailedException;
                    if (apiFault is RequestFailedException)
                    {
                        m_Log.Error("api failure: '" + apiFault.ErrorCode + "', '" + apiFault.Message + "'");
                        return -1;
                    }
                    else
                    {
                        m_Log.Info(e);
                        return -1;
                    }
                }

                return 0;
            } // testing
            else
            {
                // msg not involved in test - just listen to/handle messages

                // connect stuff
                if (ConnectAndLogin() == 0)
                {
                    // Reached only after the full connect sequence succeeded; from here Main never
                    // returns on its own.
                    m_Log.Info("begin listening to chat");

                    // need to poll to see if there are any new chats
                    _connection.ChatGetConversationOverview();

                    //wait forever
                    Thread.Sleep(Timeout.Infinite);
                }
                else
                {
                    return -1;
                }
            }


            return 0;
        }
    }
}
