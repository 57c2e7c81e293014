/*
 * Defines plain Firestore mapping types. The FirestoreData attribute lets the
 * Google.Cloud.Firestore converter build these classes from document snapshots and write them
 * back. Each FirestoreProperty binds one property to a document field with exactly the same name.
 * Every property is a string with a public getter and setter. No class declares a constructor, so
 * the converter uses the implicit parameterless one. The classes share no state and call nothing;
 * they only fix the field names and value types of the stored records.
 */
using Google.Cloud.Firestore;

namespace lormeza.Module2
{
    /// <summary>
    /// FirestoreProperty is given no name, so each C# property name is the stored field name, and
    /// renaming emp_id or user_id changes which field is read and written. A field that is absent
    /// from a document leaves its property at null after conversion.
    /// </summary>
    [FirestoreData]
    internal class Emp
    {
        [FirestoreProperty]
        public string emp_id { get; set; }
        [FirestoreProperty]
        public string emp_div { get; set; }
        [FirestoreProperty]
        public string emp_name { get; set; }
        /// <summary>
        /// Dates are held as text, so ordering or range checks on begin_dt and end_dt compare
        /// strings unless the caller parses them first.
        /// </summary>
        [FirestoreProperty]
        public string begin_dt { get; set; }
        [FirestoreProperty]
        public string end_dt { get; set; }
        [FirestoreProperty]
        public string emp_loginid { get; set; }
        /// <summary>
        /// Has the same field name as Worksummary2.worksummaryid, so values from the two records
        /// compare by plain string equality.
        /// </summary>
        [FirestoreProperty]
        public string worksummaryid { get; set; }
        [FirestoreProperty]
        public string emp_email { get; set; }
        [FirestoreProperty]
        public string emp_pw { get; set; }
        [FirestoreProperty]
        public string worksummarynm { get; set; }
        [FirestoreProperty]
        public string gr_nm { get; set; }
        [FirestoreProperty]
        public string gr_cd { get; set; }

        [FirestoreProperty]
        public string user_id { get; set; }
    }


    /// <summary>
    /// Mixed casing such as ProgramID and FieldNM is kept exactly in the stored field names,
    /// because Firestore field names are case-sensitive and the mapping uses the property name
    /// unchanged.
    /// </summary>
    [FirestoreData]
    internal class RptTable
    {
        [FirestoreProperty]
        public string ProgramID { get; set; }
        [FirestoreProperty]
        public string Title { get; set; }
        [FirestoreProperty]
        public string FieldNM { get; set; }
        /// <summary>
        /// Stored as text like every other property, so any numeric use of FieldSize needs a parse,
        /// and that parse fails on a null or empty value.
        /// </summary>
        [FirestoreProperty]
        public string FieldSize { get; set; }
        [FirestoreProperty]
        public string ComFieldNM { get; set; }
        [FirestoreProperty]
        public string ComFieldInd { get; set; }
        [FirestoreProperty]
        public string Title2 { get; set; }
        [FirestoreProperty]
        public string div1 { get; set; }
        [FirestoreProperty]
        public string div2 { get; set; }
        [FirestoreProperty]
        public string div3 { get; set; }
        [FirestoreProperty]
        public string div4 { get; set; }
        [FirestoreProperty]
        public string div5 { get; set; }
        [FirestoreProperty]
        public string div6 { get; set; }
    }

    /// <summary>
    /// Attachments are stored as five name/URI pairs, from filename with filenameUri up to
    /// filename4 with filenameUri4. There is no list field, so a sixth attachment needs two new
    /// properties.
    /// </summary>
    [FirestoreData]
    internal class Stepw2
    {
        [FirestoreProperty]
        public string stepwid { get; set; }
        [FirestoreProperty]
        public string gr_cd { get; set; }
        [FirestoreProperty]
        public string business_name { get; set; }
        [FirestoreProperty]
        public string kong { get; set; }
        [FirestoreProperty]
        public string kong_key { get; set; }
        [FirestoreProperty]
        public string fullkey { get; set; }
        [FirestoreProperty]
        public string floor { get; set; }
        [FirestoreProperty]
        public string paper_name { get; set; }
        [FirestoreProperty]
        public string kong_detail { get; set; }
           [FirestoreProperty]
        public string stepw_desc { get; set; }
               [FirestoreProperty]
        public string filename { get; set; }
               [FirestoreProperty]
        public string filenameUri { get; set; }
                   [FirestoreProperty]
        public string filename1 { get; set; }
               [FirestoreProperty]
        public string filenameUri1 { get; set; }
                   [FirestoreProperty]
        public string filename2 { get; set; }
               [FirestoreProperty]
        public string filenameUri2 { get; set; }
                   [FirestoreProperty]
        public string filename3 { get; set; }
               [FirestoreProperty]
        public string filenameUri3 { get; set; }
                   [FirestoreProperty]
        public string filename4 { get; set; }
               [FirestoreProperty]
        public string filenameUri4 { get; set; }
    }

    /// <summary>
    /// Holds ten attachment names, filename through filename9, and no URI fields, unlike the step
    /// type above.
    /// </summary>
    [FirestoreData]
    internal class WorkCheck
    {

        [FirestoreProperty]
        public string workid { get; set; }
        [FirestoreProperty]
        public string gr_cd { get; set; }
        [FirestoreProperty]
        public string business_name { get; set; }
        [FirestoreProperty]
        public string kong { get; set; }
        [FirestoreProperty]
        public string kong_key { get; set; }
        [FirestoreProperty]
        public string fullkey { get; set; }
        [FirestoreProperty]
        public string floor { get; set; }
        [FirestoreProperty]
        public string paper_name { get; set; }
        [FirestoreProperty]
        public string kong_detail { get; set; }
        [FirestoreProperty]
        public string work_desc { get; set; }
        [FirestoreProperty]
        public string filename { get; set; }
        [FirestoreProperty]
        public string filename1 { get; set; }
        [FirestoreProperty]
        public string filename2 { get; set; }
        [FirestoreProperty]
        public string filename3 { get; set; }
        [FirestoreProperty]
        public string filename4 { get; set; }
        [FirestoreProperty]
        public string filename5 { get; set; }
        [FirestoreProperty]
        public string filename6 { get; set; }
        [FirestoreProperty]
        public string filename7 { get; set; }
        [FirestoreProperty]
        public string filename8 { get; set; }
        [FirestoreProperty]
        public string filename9 { get; set; }


    }

    /// <summary>
    /// Declares the same twenty properties as WorkCheck, so one document converts to either type
    /// with the same values. A field added to only one of the two types is not set when converting
    /// to the other.
    /// </summary>
    [FirestoreData]
    internal class WorkDay2
    {
        [FirestoreProperty]
        public string workid { get; set; }
        [FirestoreProperty]
        public string gr_cd { get; set; }
        [FirestoreProperty]
        public string business_name { get; set; }
        [FirestoreProperty]
        public string kong { get; set; }
        [FirestoreProperty]
        public string kong_key { get; set; }
        [FirestoreProperty]
        public string fullkey { get; set; }
        [FirestoreProperty]
        public string floor { get; set; }
        [FirestoreProperty]
        public string paper_name { get; set; }
        [FirestoreProperty]
        public string kong_detail { get; set; }
        [FirestoreProperty]
        public string work_desc { get; set; }
        [FirestoreProperty]
        public string filename { get; set; }
        [FirestoreProperty]
        public string filename1 { get; set; }
        [FirestoreProperty]
        public string filename2 { get; set; }
        [FirestoreProperty]
        public string filename3 { get; set; }
        [FirestoreProperty]
        public string filename4 { get; set; }
        [FirestoreProperty]
        public string filename5 { get; set; }
        [FirestoreProperty]
        public string filename6 { get; set; }
        [FirestoreProperty]
        public string filename7 { get; set; }
        [FirestoreProperty]
        public string filename8 { get; set; }
        [FirestoreProperty]
        public string filename9 { get; set; }


    }

    /// <summary>
    /// The numeric prefixes are part of each stored field name. They jump from w39 to w51, from w61
    /// to w71 and from w74 to w81, so a new field can take an unused number such as w40 without
    /// renaming the existing ones.
    /// </summary>
    [FirestoreData]
    internal class Worksummary2
    {
        [FirestoreProperty]
        public string worksummaryid { get; set; }
        [FirestoreProperty]
        public string gr_cd { get; set; }
        /// <summary>
        /// Named userid, while Emp uses user_id; the two are different stored field names.
        /// </summary>
        [FirestoreProperty]
        public string userid { get; set; }
        [FirestoreProperty]
        public string w01_business_name { get; set; }
        [FirestoreProperty]
        public string w01_business_name_full { get; set; }
        [FirestoreProperty]
        public string w02_site_location { get; set; }
        [FirestoreProperty]
        public string w03_land_area { get; set; }
        [FirestoreProperty]
        public string w04_construction_owner { get; set; }
        [FirestoreProperty]
        public string w05_architect { get; set; }
        [FirestoreProperty]
        public string w06_architectural_drawing { get; set; }
        [FirestoreProperty]
        public string w07_building_scale { get; set; }
        /// <summary>
        /// Differs from w07_building_scale only in its prefix. The two are separate stored fields,
        /// so the prefix must be kept when referring to either one.
        /// </summary>
        [FirestoreProperty]
        public string w08_building_scale { get; set; }
        [FirestoreProperty]
        public string w09_building_structure { get; set; }
        [FirestoreProperty]
        public string w10_building_area { get; set; }
        [FirestoreProperty]
        public string w11_yeon_area { get; set; }
        [FirestoreProperty]
        public string w12_gunpe_yul { get; set; }
        [FirestoreProperty]
        public string w13_capacity_rate { get; set; }
        [FirestoreProperty]
        public string w14_highest_height { get; set; }
        [FirestoreProperty]
        public string w15_ok_day { get; set; }
        [FirestoreProperty]
        public string w16_ok_number { get; set; }
        /// <summary>
        /// Start and due days are strings, so comparing them as text orders them correctly only
        /// when every value uses the same fixed-width format.
        /// </summary>
        [FirestoreProperty]
        public string w17_start_day { get; set; }
        [FirestoreProperty]
        public string w18_tobe_completed_day { get; set; }
         [FirestoreProperty]
        public string w19_supervisor { get; set; }
        [FirestoreProperty]
        public string w20_supervision_work { get; set; }
        [FirestoreProperty]
        public string w21_construction_company { get; set; }
          [FirestoreProperty]
        public string w22_manager { get; set; }
        [FirestoreProperty]
        public string w23_supervision_sub { get; set; }
        [FirestoreProperty]
        public string w24_scale { get; set; }
        /// <summary>
        /// w25_desc through w39_desc are fifteen free-text slots, each kept as its own field rather
        /// than as a list.
        /// </summary>
        [FirestoreProperty]
        public string w25_desc { get; set; } 
        [FirestoreProperty]
        public string w26_desc { get; set; }
        [FirestoreProperty]
        public string w27_desc { get; set; }
        [FirestoreProperty]
        public string w28_desc { get; set; }

        [FirestoreProperty]
        public string w29_desc { get; set; }
        [FirestoreProperty]
        public string w30_desc { get; set; }
        [FirestoreProperty]
        public string w31_desc { get; set; }
        [FirestoreProperty]
        public string w32_desc { get; set; }
        [FirestoreProperty]
        public string w33_desc { get; set; }
         [FirestoreProperty]
        public string w34_desc { get; set; }
         [FirestoreProperty]
        public string w35_desc { get; set; }
         [FirestoreProperty]
        public string w36_desc { get; set; }
         [FirestoreProperty]
        public string w37_desc { get; set; }
         [FirestoreProperty]
        public string w38_desc { get; set; }
         [FirestoreProperty]
        public string w39_desc { get; set; }


         [FirestoreProperty]
        public string w51_yong_area { get; set; }
         [FirestoreProperty]
        public string w52_dong_heigt { get; set; }
        [FirestoreProperty]
        public string w53_dam_gam { get; set; }
        [FirestoreProperty]
        public string w54_seol_gun { get; set; }
         [FirestoreProperty]
        public string w55_super_gam { get; set; }
         [FirestoreProperty]
        public string w56_tomok_gamri { get; set; }
         [FirestoreProperty]
        public string w57_kike_gamri { get; set; }
         [FirestoreProperty]
        public string w58_jok_gami { get; set; }
         [FirestoreProperty]
        public string w59_sikong_dae { get; set; }
         [FirestoreProperty]
        public string w60_an_kwan { get; set; }
         [FirestoreProperty]
        public string w61_pum_kwan { get; set; }



         [FirestoreProperty]
        public string w71_sasac_begin { get; set; }
        [FirestoreProperty]
        public string w72_sasac_end { get; set; }
        [FirestoreProperty]
        public string w73_sasac_usemon { get; set; }
        [FirestoreProperty]
        public string w74_area { get; set; }

         /// <summary>
         /// Amounts are text too, so sums over w81_amt through w88_amt need parsing, and blank or
         /// null values have to be handled first.
         /// </summary>
         [FirestoreProperty]
        public string w81_amt { get; set; }
         [FirestoreProperty]
        public string w82_amt { get; set; }
         [FirestoreProperty]
        public string w83_amt { get; set; }
         [FirestoreProperty]
        public string w84_amt { get; set; }
         [FirestoreProperty]
        public string w85_amt { get; set; }
         [FirestoreProperty]
        public string w86_amt { get; set; }
         [FirestoreProperty]
        public string w87_amt { get; set; }
         [FirestoreProperty]
        public string w88_amt { get; set; }
         [FirestoreProperty]
        public string w89_bang { get; set; }





    }

}
