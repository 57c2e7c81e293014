/*
 * Describes a report record that the Firestore client converts to and from a document; every value
 * is a string: program, business group and name, a key, the report date, ten condition fields and
 * three file fields.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO.Compression;
using Google.Cloud.Firestore;
using Firebase.Auth;

namespace lormeza.Module2
{
    /// <summary>
    /// FirestoreData lets the SDK map this class, using its implicit parameterless constructor when
    /// reading documents.
    /// </summary>
    [FirestoreData]
    class ReportA
    {
        [FirestoreProperty]
        public string programid { get; set; } //ชื่อ program
        [FirestoreProperty]
        public string gr_cd { get; set; }//รหัสกลุ่มธุรกิจ
        [FirestoreProperty]
        public string business_name { get; set; }//ชื่อกิจการ
        [FirestoreProperty]
        public string fullkey { get; set; }
        /// <summary>
        /// Kept as text, so Firestore sorts and compares it as a string, not as a timestamp.
        /// </summary>
        [FirestoreProperty]
        public string dt { get; set; }//วันที่รายงาน
        /// <summary>
        /// With no name in the attribute, the property name is the stored field name, so renaming
        /// one stops existing documents' values from reaching it.
        /// </summary>
        [FirestoreProperty]
        public string field1 { get; set; } // ฟิล์ดเงื่อนไขรายงาน
        [FirestoreProperty]
        public string field2 { get; set; } // ฟิล์ดเงื่อนไขรายงาน
        [FirestoreProperty]
        public string field3 { get; set; } // ฟิล์ดเงื่อนไขรายงาน
        [FirestoreProperty]
        public string field4 { get; set; } // ฟิล์ดเงื่อนไขรายงาน
        [FirestoreProperty]
        public string field5 { get; set; } // ฟิล์ดเงื่อนไขรายงาน
        [FirestoreProperty]
        public string field6 { get; set; } // ฟิล์ดเงื่อนไขรายงาน
        [FirestoreProperty]
        public string field7 { get; set; } // ฟิล์ดเงื่อนไขรายงาน
        [FirestoreProperty]
        public string field8 { get; set; } // ฟิล์ดเงื่อนไขรายงาน
        [FirestoreProperty]
        public string field9 { get; set; } // ฟิล์ดเงื่อนไขรายงาน
        [FirestoreProperty]
        public string field10 { get; set; } // ฟิล์ดเงื่อนไขรายงาน
        [FirestoreProperty]
        public string file1 { get; set; }
        [FirestoreProperty]
        public string file2 { get; set; }
        [FirestoreProperty]
        public string file3 { get; set; }
    }
}
