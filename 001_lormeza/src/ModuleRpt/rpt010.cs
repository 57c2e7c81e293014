/*
 * Describes a report definition record that the Firestore client converts to and from a document:
 * a report id, the main report file name and twenty numbered string fields, field01 to field20,
 * with no logic of its own.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO.Compression;
using Google.Cloud.Firestore;
using Firebase.Auth;

namespace lormeza.ModuleRpt
{
    /// <summary>
    /// FirestoreData marks the class for the SDK's reflection-based mapping; only properties
    /// carrying FirestoreProperty are read or written.
    /// </summary>
    [FirestoreData]
    class rpt010
    {
        /// <summary>
        /// Each property name doubles as the document field name, so rptid and the others must stay
        /// spelled as stored.
        /// </summary>
        [FirestoreProperty]
        public string rptid { get; set; } // รหัสรายงาน
        [FirestoreProperty]
        public string rptfile { get; set; } // ชื่อไฟล์รายงานหลัก
        /// <summary>
        /// The two-digit suffixes matter: field01 maps to a field literally named field01, not
        /// field1 as in ReportA.
        /// </summary>
        [FirestoreProperty]
        public string field01 { get; set; }
        [FirestoreProperty]
        public string field02 { get; set; }
        [FirestoreProperty]
        public string field03 { get; set; }
        [FirestoreProperty]
        public string field04 { get; set; }
        [FirestoreProperty]
        public string field05 { get; set; }
        [FirestoreProperty]
        public string field06 { get; set; }
        [FirestoreProperty]
        public string field07 { get; set; }
        [FirestoreProperty]
        public string field08 { get; set; }
        [FirestoreProperty]
        public string field09 { get; set; }
        [FirestoreProperty]
        public string field10 { get; set; }
        [FirestoreProperty]
        public string field11 { get; set; }
        [FirestoreProperty]
        public string field12 { get; set; }
        [FirestoreProperty]
        public string field13 { get; set; }
        [FirestoreProperty]
        public string field14 { get; set; }
        [FirestoreProperty]
        public string field15 { get; set; }
        [FirestoreProperty]
        public string field16 { get; set; }
        [FirestoreProperty]
        public string field17 { get; set; }
        [FirestoreProperty]
        public string field18 { get; set; }
        [FirestoreProperty]
        public string field19 { get; set; }
        [FirestoreProperty]
        public string field20 { get; set; }
    }
}
