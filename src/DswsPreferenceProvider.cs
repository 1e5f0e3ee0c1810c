/*
 * Stores a user's preferences as user data items held by remote web services. The items are
 * fetched once per instance and cached. LoadPreferences flattens them into "Group.Name" keys.
 * SavePreferences splits each value back over the cached items that share its key and sends them
 * in one update request. Keys that match no cached item become new items, created one call each
 * and added to the cache. KnownGroups controls how keys map to a group and a name in both
 * directions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Services;
using Minerex.Financial.Dsws.Security.SharedWebService;
using Minerex.Financial.Dsws.Security.UserDataItemManagementWebService;
using Minerex.Financial.Dsws.Security.UserDataItemWebService;
using Minerex.Financial.Framework.Security;
using Minerex.Financial.Framework.Common;

namespace Minerex.Financial.Dsws.Security
{
    /// <summary>
    /// Defines the user preference provider for the dsws security components
    /// </summary>
    [Serializable]
    public class DswsPreferenceProvider : TFPreferenceProvider
    {
        /// <summary>
        /// Cache of the user's items, null until EnsureDataItems first runs. Created items are
        /// appended to it, and saved values are written back into it.
        /// </summary>
        private List<UserDataItem> _userDataItems;
        /// <summary>
        /// Starts empty. Callers fill it through the KnownGroups getter, which hands out this same
        /// list.
        /// </summary>
        private List<string> _knownGroups = new List<string>();

        public DswsPreferenceProvider(ITFIdentity identity)
            : base(identity)
        {

        }

        public List<string> KnownGroups
        {
            get { return _knownGroups;  }
        }
        private void EnsureDataItems()
        {
            // Only the first call reaches the service, so later loads and saves see the cached
            // copy rather than fresh server data.
            if(_userDataItems == null)
            {
                GetUserDataItemsRequest req = new GetUserDataItemsRequest();
                req.Filter = new UserDataItemWebService.CatalogControl();
                req.Option = new UserDataItemWebService.UserDataItemOption();
                // Without ReturnValues the items come back without their Value, which
                // LoadPreferences copies into the dictionary.
                req.Option.ReturnValues = true;
                UserDataItemAccessWse das = WebServiceFactory.CreateUserDataItemAccess();
                // The identity's token is attached to the client before the call.
                DswsAuthenticationProvider.SetupWebClient(das, Identity.Token);
                _userDataItems = new List<UserDataItem>(das.GetUserDataItems(req));
            }
        }

        /// <summary>
        /// Loads data items for the current user and returns as a dictionary of key value pairs
        /// </summary>
        /// <returns></returns>
        protected override IDictionary<string, object> LoadPreferences()
        {
            EnsureDataItems();
            IDictionary<string, object> preferences = new Dictionary<string, object>();
            string key;
            foreach (UserDataItem item in _userDataItems)
            {
				// Items in the "Workspace" group never appear among the loaded preferences.
				if(item.Group == "Workspace") continue;
			
                // A null key means the item's name collides with a known group prefix, and the
                // item is skipped.
                key = CreateItemKey(item.Name, item.Group);

                if(key != null)
                {
                
                    if (!preferences.ContainsKey(key))
                    {
                        preferences.Add(key, item.Value);
                    }
                    else
                    {
                        // Items sharing a key are joined in cache order, e.g. values "red" and
                        // "blue" give "red,blue". ModifyItemIfItExists splits this again on save.
                        preferences[key] = string.Format("{0},{1}", preferences[key], item.Value);
                    }
                }
                
            }
            return preferences;
        }

       

        /// <summary>
        /// Saves the preferences to the datastore
        /// </summary>
        /// <param name="preferences"></param>
        protected override void SavePreferences(IDictionary<string, object> preferences)
        {
            // An empty or null dictionary returns before any fetch or service call.
            if (preferences == null || preferences.Count == 0) return ;

            EnsureDataItems();

            ArrayList existing = new ArrayList();
            ArrayList newItems = new ArrayList();

            List<ActionableUserDataItem> managedItems;
            foreach (KeyValuePair<string, object> pair in preferences)
            {
                // An empty list means no cached item produces this key, so a new item is built
                // instead.
                managedItems = ModifyItemIfItExists(pair);
                if (managedItems.Count > 0)
                {
                    existing.AddRange(managedItems);
                }
                else
                {
                   ActionableUserDataItem newItem = new ActionableUserDataItem();

                   // The key is turned back into a group and a name, so "Colors.Main" with the
                   // known group "Colors" becomes group "Colors" and name "Main".
                   SetItemName(newItem, pair.Key);
                   newItem.Value = Convert.ToString(pair.Value);
                   newItems.Add(newItem);
               
                }

            }

            SaveDataItems(existing.ToArray(typeof(ActionableUserDataItem)) as ActionableUserDataItem[],
                newItems.ToArray(typeof(ActionableUserDataItem)) as ActionableUserDataItem[]);
               
        }

        /// <summary>
        /// The first known group whose "group." prefix matches wins. If none matches, the whole key
        /// becomes the name and Group is left unset.
        /// </summary>
        private void SetItemName(ActionableUserDataItem item, string key)
        {
            foreach(string group in KnownGroups)
            {
                if(key.StartsWith(group + "."))
                {
                    item.Group = group;
                    item.Name = key.Substring(group.Length + 1);
                    return;
                }
            }
            item.Name = key;
        }

        /// <summary>
        /// The key is "Group.Name", or just the name when the group is null or empty.
        /// </summary>
        private string CreateItemKey(string itemName, string groupName)
        {
            string key = string.IsNullOrEmpty(groupName) ?  itemName: string.Format("{0}.{1}", groupName, itemName);
            foreach(string group in KnownGroups)
            {
                // This rejects a name that only looks grouped. With KnownGroups ["Colors"], an
                // ungrouped item named "Colors.Main" would give "Colors.Main", but its own group
                // is not "Colors", so null is returned instead of clashing with the real Colors
                // item.
                if(key.StartsWith(group + ".") && group != groupName)
                {
                    return null;
                }
            }
            return key;
        }

        /// <summary>
        /// Every cached item with a matching key is updated. LoadPreferences joins them with commas,
        /// so the value is split again: each item gets its own part, the last one the rest, and an
        /// item left without a part gets "". Their cached Values are overwritten too, so the cache
        /// reflects the save.
        /// </summary>
        private List<ActionableUserDataItem>  ModifyItemIfItExists(KeyValuePair<string, object> newValue)
        {
            ActionableUserDataItem item;
            List<ActionableUserDataItem> items = new List<ActionableUserDataItem>();
            // The split count equals the number of matching items. For "a,b,c" and two matches
            // this gives ["a","b,c"]. With no matches the count is 0, so Split returns an empty
            // array and the loop adds nothing.
            string[] values = Convert.ToString(newValue.Value).Split(new char[] { ',' }, _userDataItems.FindAll(
                delegate(UserDataItem match) { return CreateItemKey(match.Name, match.Group) == newValue.Key; }).Count);
            foreach (UserDataItem existingItem in _userDataItems)
            {
                if (CreateItemKey(existingItem.Name, existingItem.Group) == newValue.Key)
                {
                    item = new ActionableUserDataItem();
                    item.Name = existingItem.Name;
                    item.Group = existingItem.Group;
                    item.Id = existingItem.Id;
                    item.DateCreated = existingItem.DateCreated;
                    item.SubId = existingItem.SubId;
                    item.Type = existingItem.Type;
                    item.TypeSpecific = existingItem.TypeSpecific;
                    existingItem.Value = 
                        item.Value = items.Count < values.Length ? values[items.Count] : "";
                    
                    items.Add(item);
                    
                }
            }
            return items;
        }

        /// <summary>
        /// Updates and creations go through a single management client, which carries the
        /// identity's token.
        /// </summary>
        private void SaveDataItems(ActionableUserDataItem[] existingItems, ActionableUserDataItem[] newItems)
        {

            UserDataItemManagementWse client = WebServiceFactory.CreateUserDataItemManagement();
            DswsAuthenticationProvider.SetupWebClient(client, Identity.Token);

            //Update Existing
            ManageUserDataItemsRequest req = new ManageUserDataItemsRequest();
            req.Option = new UserDataItemManagementWebService.UserDataItemOption();
            
            // The update request is sent even when existingItems is empty.
            req.ActionableUserDataItems = existingItems;
            client.ManageUserDataItems(req);

            //Add New
            CreateUserDataRequest newReq = new CreateUserDataRequest();
            foreach(ActionableUserDataItem item in newItems)
            {
                newReq.ActionableDataItem = item;
                // Each created item is added to the cache, so a later save by this instance
                // updates it rather than creating it again.
                _userDataItems.Add(client.CreateUserData(newReq).UserDataItem);
            }
            
          
        }
    }
}
