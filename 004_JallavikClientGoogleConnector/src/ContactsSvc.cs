/*
 * Mirrors the signed-in user's Google People contacts into a local file-backed contact cache, and
 * keeps downloaded photo bytes in a dictionary keyed by photo URI that is stored with that cache.
 * InitService builds the People API client from OAuth credentials, loads the cache on a background
 * task and fills in the user's email. It then either syncs at once when no cache could be loaded,
 * or lets the timer sync immediately, and after that it syncs every Statics.GoogleUpdateRate
 * minutes. Each sync fetches the contact groups and then every page of connections, and replaces
 * the cache contents. The methods that call Google, apart from SaveContactToGoogle, lock on the
 * instance, so timer ticks and direct calls do not overlap.
 */
using ECtiClientLib;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Http;
using Google.Apis.PeopleService.v1;
using Google.Apis.PeopleService.v1.Data;
using Jallavik.Client.DatabaseAddinCommons;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Jallavik.Client.GoogleConnector
{
    internal partial class ContactsSvc
    {
        /// <summary>
        /// Stays null until InitService runs, and the fetch methods log and return early while it
        /// is null.
        /// </summary>
        private PeopleServiceService _peopleService;
        /// <summary>
        /// Created without a due time, so it does not fire until InitService calls Change.
        /// </summary>
        private Timer _timer;
        private GoogleConnector _owningGoogleConnector;
        private SearchNode _owningSN;
        /// <summary>
        /// Holds the last non-empty group list, because a response with no groups leaves the
        /// previous list in place.
        /// </summary>
        private List<ContactGroup> _contactGroups;
        /// <summary>
        /// Photo bytes keyed by the photo URI string, so an unchanged photo is not downloaded
        /// again. It is persisted under "PhotoCache2".
        /// </summary>
        private Dictionary<string, byte[]> _photoCache;
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public ContactsSvc(GoogleConnector owningGoogleConnector, SearchNode owningSN)
        {
            _owningSN = owningSN;
            _owningGoogleConnector = owningGoogleConnector;
            // The file name is built from the search node id, so Id 3 gives googleCache3.xml in
            // the client local directory. The type array passes Dictionary<string, byte[]>, the
            // same type stored later as the photo cache.
            _contacts = new AddinContactsCache(Path.Combine(PCObjectModel.GetRegistryString("ClientApplicationLocalDirectory"), "googleCache" + _owningSN.Id.ToString() + ".xml"), new Type[] { typeof(Dictionary<string, byte[]>) });
            // Each instance attaches a handler to this static event that closes its own cache.
            GoogleConnector.ProCallExit += () =>
            {
                _contacts.Close();
            };
        }

        public void InitService(UserCredential creds)
        {
            // The cache loads in parallel with client creation and the email lookup, and it is
            // only awaited before the sync path is chosen.
            Task<bool> cacheLoadTask = Task.Factory.StartNew(() =>
            {
                return _contacts.Load();
            });
            _peopleService = new PeopleServiceService(new Google.Apis.Services.BaseClientService.Initializer()
            {
                HttpClientInitializer = creds, 
                ApplicationName = "ProCall People Connector"
            });
            // Each tick refreshes the groups first and then the contacts.
            _timer = new Timer((x) => { GetAllContactGroupsFromGoogle(); GetContactsFromGoogle(); });
            // Needs _peopleService, so it must run after the client is built. It runs before the
            // wait for the cache.
            UpdateEmail();
            {
                cacheLoadTask.Wait();
                // When Load returns false, the photo cache starts empty and a full sync runs on
                // the calling thread, so the timer's first tick comes one period later. Otherwise
                // the saved photos are restored, and a due time of zero starts a refresh on the
                // timer right away.
                if (!cacheLoadTask.Result)
                {
                    _photoCache = new Dictionary<string, byte[]>();
                    GetAllContactGroupsFromGoogle();
                    GetContactsFromGoogle();
                    _timer.Change(TimeSpan.FromMinutes(Statics.GoogleUpdateRate), TimeSpan.FromMinutes(Statics.GoogleUpdateRate));
                }
                else
                {
                    _photoCache = _contacts.GetAdditionalData<Dictionary<string, byte[]>>("PhotoCache2") ?? new Dictionary<string, byte[]>();
                    _timer.Change(TimeSpan.Zero, TimeSpan.FromMinutes(Statics.GoogleUpdateRate));
                }
            }
        }

        internal AddinContactsCache GetCache()
        {
            return _contacts;
        }

        private void GetAllContactGroupsFromGoogle()
        {
            // This is the same lock that UpdateEmail and GetContactsFromGoogle take.
            lock (this)
            {
                if (_peopleService == null)
                {
                    _log.Trace("contactsrequest == null");
                    return;
                }

                try
                {
                    ListContactGroupsResponse groups = _peopleService.ContactGroups.List().Execute();
                    if (groups.ContactGroups.Count() > 0)
                    {
                        _contactGroups = groups.ContactGroups.ToList();
                    }
                }
                catch (Exception ex)
                {
                    _log.Error("Failed to get ContactLists: {0}", ex.Message);
                    // The error is logged and passed to the search node, and _contactGroups keeps
                    // its earlier value.
                    _owningSN.HandleError(ex);
                }
            }
        }

        /// <summary>
        /// Returns default Google Contact Group
        /// </summary>
        internal ContactGroup GetDefaultGroup()
        {
            // Groups are fetched lazily. After a failed fetch the list is still null, and the ?.
            // operator below then yields null.
            if (_contactGroups == null)
            {
                GetAllContactGroupsFromGoogle();
            }
            // Takes whichever group named "myContacts" or "all" comes first in the list order.
            var groups = _contactGroups?.FirstOrDefault(x => x.Name == "myContacts" || x.Name == "all");
            if (groups == null)
            {
                _log.Warn("Could not get default contact group");
                return null;
            }
            return groups;
        }

        /// <summary>
        /// Returns Url of Contact on Google People
        /// </summary>
        internal string GetUriForContact(IECOMContact4 contact)
        {
            string id = contact.EntryID;
            id = id.Remove(0, "people/".Length);
            return "https://contacts.google.com/person/" + id;
        }

        /// <summary>
        /// Saves contact to Google Contacts.
        /// </summary>
        /// <returns>Returns saved contact</returns>
        internal Person SaveContactToGoogle(Person contact, byte[] photo)
        {
            try
            {
                // The contact is created first, and the photo is uploaded in a second call using
                // the returned ResourceName. An exception in either call makes the method return
                // null, and that includes a photo upload failing after the contact was already
                // created.
                var x = _peopleService.People.CreateContact(contact).Execute();
                if (photo != null)
                {
                    _peopleService.People.UpdateContactPhoto(new UpdateContactPhotoRequest()
                    { PhotoBytes = Convert.ToBase64String(photo) }, x.ResourceName).Execute();
                }
                return x;
            }
            catch (Exception ex)
            {
                _log.Error("Failed saving contact: {0}", ex.Message);
                _owningSN.HandleError(ex);
                return null;
            }
        }

        /// <summary>
        /// Gets logged in User's email address from Google People
        /// </summary>
        private void UpdateEmail()
        {
            lock (this)
            {
                // The lookup is skipped unless the email is empty or still "Default".
                if (string.IsNullOrEmpty(_owningSN._email) || _owningSN._email == "Default")
                {
                    using (new MeasureExecutionTime("UpdateEmail"))
                    {
                        if (_peopleService == null)
                        {
                            _log.Fatal("Cannot get contacts, request == null");
                            return;
                        }

                        try
                        {
                            var request = _peopleService.People.Get("people/me");
                            request.PersonFields =
                                "emailAddresses";
                            var me = request.Execute();
                            if (me.EmailAddresses.Count > 0)
                            {
                                // Takes the address whose metadata marks it as primary for its
                                // source.
                                _owningSN._email = me.EmailAddresses.FirstOrDefault(x => x.Metadata.SourcePrimary == true).Value;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure is only logged, and _owningSN._email keeps its previous
                            // value.
                            _log.Warn($"Exception in UpdateEmail: {ex}");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets all Contacts from Google People and loads them into Cache
        /// </summary>
        internal void GetContactsFromGoogle()
        {
            lock (this)
            {
                using (new MeasureExecutionTime("GetContactsFromGoogle"))
                {
                    if (_peopleService == null)
                    {
                        _log.Fatal("Cannot get contacts, request == null");
                        return;
                    }

                    try
                    {
                        var connectionsRequest = _peopleService.People.Connections.List("people/me");
                        connectionsRequest.PersonFields =
                            "names,addresses,emailAddresses,organizations,phoneNumbers,photos";
                        var connections = connectionsRequest.Execute();
                        // Connections is null when the user has none, and an empty list keeps the
                        // paging loop and the Select working.
                        if (connections.Connections == null) connections.Connections = new List<Person>();
                        // Further result pages are appended so the whole contact list is cached.
                        while (!string.IsNullOrEmpty(connections.NextPageToken))
                        {
                            // The same request is re-executed with each next-page token. The loop
                            // ends when Google returns an empty token.
                            connectionsRequest.PageToken = connections.NextPageToken;
                            var page = connectionsRequest.Execute();
                            if (page.Connections != null)
                            {
                                foreach (var person in page.Connections)
                                {
                                    connections.Connections.Add(person);
                                }
                            }
                            connections.NextPageToken = page.NextPageToken;
                        }

                        _log.Trace("Got {0} contacts, converting.", connections.Connections.Count());
                        // Each Person is converted through FromGoogleContact.
                        var contacts = connections.Connections.Select(x => x.FromGoogleContact()).ToList();

                        if (contacts == null)
                        {
                            _log.Error("contacts was null");
                            return;
                        }
                        // The cache is only cleared after every page has been fetched and
                        // converted, so an API failure during paging leaves the old contents in
                        // place.
                        _contacts.Clear();
                        _contacts.AddRange(contacts);

                        foreach (var contact in contacts.Where(x => x.GetPhotoUri() != null))
                        {
                            // A cached photo is attached directly by its URI, with no network
                            // call.
                            if (_photoCache.ContainsKey(contact.GetPhotoUri().ToString()))
                            {
                                contact._binaryfields.Add("jpegPhoto", _photoCache[contact.GetPhotoUri().ToString()]);
                            }
                            else
                            {
                                // Every download waits 200 ms first. An "over quota" error adds a
                                // 2 s wait, and that contact gets no photo this round. Because
                                // nothing is cached for it, the download is tried again on the
                                // next sync.
                                Thread.Sleep(200);
                                try
                                {
                                    using (var wc = new WebClient())
                                    {
                                        var photo = wc.DownloadData(contact.GetPhotoUri());
                                        contact.SetBinaryFieldValue("jpegPhoto", photo);
                                        _photoCache[contact.GetPhotoUri().ToString()] = photo;
                                    }
                                }
                                catch (WebException ex)
                                {
                                    if (ex.Message != null && ex.Message.Contains("The user is over quota."))
                                    {
                                        _log.Warn("Caught in Google spam-protection, waiting...");
                                        Thread.Sleep(2000);
                                    }
                                    else
                                    {
                                        _log.Warn("Error downloading photo: {0} : {1}", contact.GetPhotoUri(), ex.Message);
                                    }
                                }
                            }
                        }
                        // The whole dictionary is saved, including entries for URIs that no longer
                        // appear in the contact list.
                        _contacts.SetAdditionalData("PhotoCache2", _photoCache);
                        _log.Trace("# Contacts: {0}", contacts.Count);
                    }
                    catch (Google.GoogleApiException ex)
                    {
                        // Only GoogleApiException and WebException are caught here, and any other
                        // exception leaves this method.
                        _owningSN.HandleError(ex);
                        _log.Error("Failed getting contacts: {0}. ({1})", ex.Message, ex.ServiceName);
                    }
                    catch (WebException ex)
                    {
                        _owningSN.HandleError(ex);
                        _log.Error("WebException getting contacts: {0}.", ex.Message);
                    }
                }
            }
        }
    }
}
