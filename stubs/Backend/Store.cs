// Stand-in for the backend's databases: named collections of JSON documents, seeded from a data file, kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Backend
{
    /// <summary>
    /// Each collection is a list of JSON documents in the wire shape of the app's DTOs, plus the keys the
    /// backend matches on ("owner" holds the document type and number of the person the document belongs to).
    /// </summary>
    public class Store
    {
        private readonly Dictionary<string, List<JObject>> collections = new Dictionary<string, List<JObject>>();
        private int sequence = 1000;

        public Store(string seedPath)
        {
            using (var reader = new JsonTextReader(File.OpenText(seedPath)) { DateParseHandling = DateParseHandling.None })
            {
                foreach (var collection in JObject.Load(reader).Properties())
                {
                    collections[collection.Name] = collection.Value.Children<JObject>().ToList();
                }
            }
        }

        public List<JObject> this[string name] => collections.TryGetValue(name, out var items) ? items : collections[name] = new List<JObject>();

        public IEnumerable<JObject> Where(string name, Func<JObject, bool> match) => this[name].Where(match).ToList();

        public JObject First(string name, Func<JObject, bool> match) => this[name].FirstOrDefault(match);

        public JObject Add(string name, JObject item)
        {
            this[name].Add(item);
            return item;
        }

        public int Remove(string name, Func<JObject, bool> match) => this[name].RemoveAll(x => match(x));

        /// <summary>
        /// Numbers for what the backend creates (appointments, expedients, requests...), unique in this run.
        /// </summary>
        public string NextId() => (++sequence).ToString();
    }
}
