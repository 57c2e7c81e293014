// Stand-in for the Google Cloud Firestore client library (Google.Cloud.Firestore) together with its server:
// documents are JSON files under <LORMEZA_STUB_DATA>/firestore/<collection path>/<document id>.json, so what one
// run writes the next run reads. Only the members lormeza calls are here.
using Grpc.Core;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace Google.Cloud.Firestore
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public sealed class FirestoreDataAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class FirestorePropertyAttribute : Attribute
    {
        public string Name { get; }
        public FirestorePropertyAttribute() { }
        public FirestorePropertyAttribute(string name) { Name = name; }
    }

    public sealed class Precondition { }

    public sealed class WriteResult
    {
        public DateTime UpdateTime { get; } = DateTime.UtcNow;
    }

    public sealed class FirestoreDb
    {
        internal static readonly object Gate = new object();
        public string ProjectId { get; }
        internal string Root { get; }

        private FirestoreDb(string projectId, string root) { ProjectId = projectId; Root = root; }

        /// <summary>Opens the store under LORMEZA_STUB_DATA (default: the folder stubdata beside the application folder).</summary>
        public static FirestoreDb Create(string projectId)
        {
            string data = Environment.GetEnvironmentVariable("LORMEZA_STUB_DATA");
            if (string.IsNullOrEmpty(data))
                data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "stubdata");
            return new FirestoreDb(projectId, Path.GetFullPath(Path.Combine(data, "firestore")));
        }

        public CollectionReference Collection(string path) => new CollectionReference(this, path.Trim('/'));
        public DocumentReference Document(string path) => new DocumentReference(this, path.Trim('/'));

        internal string FullPath(string path) => Path.Combine(new[] { Root }.Concat(path.Split('/')).ToArray());
    }

    public class Query
    {
        public FirestoreDb Database { get; }
        public string Path { get; }
        internal Query(FirestoreDb db, string path) { Database = db; Path = path; }

        public Task<QuerySnapshot> GetSnapshotAsync()
        {
            lock (FirestoreDb.Gate)
            {
                string dir = Database.FullPath(Path);
                var docs = Directory.Exists(dir)
                    ? Directory.GetFiles(dir, "*.json").OrderBy(f => f, StringComparer.Ordinal)
                        .Select(f => new DocumentReference(Database, Path + "/" + System.IO.Path.GetFileNameWithoutExtension(f)).Read())
                        .ToList()
                    : new List<DocumentSnapshot>();
                return Task.FromResult(new QuerySnapshot(docs));
            }
        }
    }

    public sealed class CollectionReference : Query
    {
        internal CollectionReference(FirestoreDb db, string path) : base(db, path) { }
        public string Id => Path.Substring(Path.LastIndexOf('/') + 1);
        /// <summary>An empty document id is refused, as the service's client refuses it.</summary>
        public DocumentReference Document(string path) => path.Trim('/').Length == 0
            ? throw new ArgumentException("A document path must be a non-empty string.", nameof(path))
            : new DocumentReference(Database, Path + "/" + path.Trim('/'));
    }

    public sealed class DocumentReference
    {
        public FirestoreDb Database { get; }
        public string Path { get; }
        internal DocumentReference(FirestoreDb db, string path) { Database = db; Path = path; }

        public string Id => Path.Substring(Path.LastIndexOf('/') + 1);
        public CollectionReference Parent => new CollectionReference(Database, Path.Substring(0, Path.LastIndexOf('/')));
        public CollectionReference Collection(string path) => new CollectionReference(Database, Path + "/" + path.Trim('/'));

        private string File => Database.FullPath(Path) + ".json";

        internal DocumentSnapshot Read()
        {
            string file = File;
            return new DocumentSnapshot(this, System.IO.File.Exists(file) ? JObject.Parse(System.IO.File.ReadAllText(file)) : null);
        }

        public Task<DocumentSnapshot> GetSnapshotAsync()
        {
            lock (FirestoreDb.Gate) return Task.FromResult(Read());
        }

        /// <summary>Writes the whole document: a dictionary of fields or a [FirestoreData] object.</summary>
        public Task<WriteResult> SetAsync(object documentData)
        {
            lock (FirestoreDb.Gate)
            {
                Write(Fields.From(documentData));
                return Task.FromResult(new WriteResult());
            }
        }

        /// <summary>Changes the given fields of an existing document; a missing document is an error (NotFound).</summary>
        public Task<WriteResult> UpdateAsync(IDictionary<string, object> updates)
        {
            lock (FirestoreDb.Gate)
            {
                JObject doc = Read().Data ?? throw new RpcException(new Status(StatusCode.NotFound, "No document to update: " + Path));
                foreach (JProperty field in Fields.From(updates).Properties()) doc[field.Name] = field.Value;
                Write(doc);
                return Task.FromResult(new WriteResult());
            }
        }

        /// <summary>Removes the document (not its subcollections); removing a missing document is no error.</summary>
        public Task<WriteResult> DeleteAsync(Precondition precondition = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            lock (FirestoreDb.Gate)
            {
                if (System.IO.File.Exists(File)) System.IO.File.Delete(File);
                return Task.FromResult(new WriteResult());
            }
        }

        private void Write(JObject doc)
        {
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(File));
            System.IO.File.WriteAllText(File, doc.ToString());
        }
    }

    public sealed class DocumentSnapshot
    {
        internal JObject Data { get; }
        internal DocumentSnapshot(DocumentReference reference, JObject data) { Reference = reference; Data = data; }

        public DocumentReference Reference { get; }
        public string Id => Reference.Id;
        public bool Exists => Data != null;

        /// <summary>Fills the [FirestoreProperty] members of a new T from the fields of the same name; null when the document is missing.</summary>
        public T ConvertTo<T>()
        {
            if (Data == null) return default(T);
            T result = Activator.CreateInstance<T>();
            foreach (var (member, name, type) in Fields.Members(typeof(T)))
                if (Data.TryGetValue(name, out JToken value) && value.Type != JTokenType.Null)
                    Fields.Set(member, result, value.ToObject(type));
            return result;
        }

        public Dictionary<string, object> ToDictionary() =>
            Data?.Properties().ToDictionary(p => p.Name, p => p.Value.ToObject<object>());
    }

    public sealed class QuerySnapshot : IEnumerable<DocumentSnapshot>
    {
        internal QuerySnapshot(IReadOnlyList<DocumentSnapshot> documents) { Documents = documents; }
        public IReadOnlyList<DocumentSnapshot> Documents { get; }
        public int Count => Documents.Count;
        public IEnumerator<DocumentSnapshot> GetEnumerator() => Documents.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Maps documents to and from JSON fields.</summary>
    internal static class Fields
    {
        internal static IEnumerable<(MemberInfo, string, Type)> Members(Type t)
        {
            foreach (MemberInfo m in t.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                var attr = m.GetCustomAttribute<FirestorePropertyAttribute>();
                if (attr == null) continue;
                Type type = m is PropertyInfo p ? p.PropertyType : ((FieldInfo)m).FieldType;
                yield return (m, attr.Name ?? m.Name, type);
            }
        }

        internal static void Set(MemberInfo m, object target, object value)
        {
            if (m is PropertyInfo p) p.SetValue(target, value); else ((FieldInfo)m).SetValue(target, value);
        }

        internal static JObject From(object data)
        {
            if (data is IDictionary dict)
            {
                var o = new JObject();
                foreach (DictionaryEntry e in dict)
                    o[e.Key.ToString()] = e.Value == null ? JValue.CreateNull() : JToken.FromObject(e.Value);
                return o;
            }
            var doc = new JObject();
            foreach (var (member, name, _) in Members(data.GetType()))
            {
                object v = member is PropertyInfo p ? p.GetValue(data) : ((FieldInfo)member).GetValue(data);
                doc[name] = v == null ? JValue.CreateNull() : JToken.FromObject(v);
            }
            return doc;
        }
    }
}

namespace Google.Cloud.Firestore.V1
{
    // Imported by the forms; nothing in it is used.
    internal static class NamespaceMarker { }
}
