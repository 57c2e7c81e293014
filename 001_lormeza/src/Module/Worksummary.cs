/*
 * Maps one record to a Cloud Firestore document, one field per property. Every value is held as a
 * string, including areas, rates, day fields, month counts and amounts. Three plain identifiers
 * come first, then numbered w-properties grouped in the ranges w01 to w39, w51 to w61, w71 to w74
 * and w81 to w89. The class only carries data: no property is computed from another, so any
 * consistency between amounts, or between start and end days, is up to the code that fills it.
 */
using Google.Cloud.Firestore;

namespace lormeza.Module
{
    [FirestoreData]
    class Worksummary
    {
        /// <summary>
        /// worksummaryid, gr_cd and userid are ordinary stored fields. No property carries
        /// FirestoreDocumentId, so the document's own ID is never copied into worksummaryid on
        /// read.
        /// </summary>
        [FirestoreProperty]
        public string worksummaryid { get; set; }
        [FirestoreProperty]
        public string gr_cd { get; set; }
        [FirestoreProperty]
        public string userid { get; set; }
        /// <summary>
        /// w01_business_name and w01_business_name_full share the w01 prefix. The number is part of
        /// the field name only, and Firestore neither sorts by it nor checks it.
        /// </summary>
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
        public string w05_architect { get; set; }                               //*****   설계사
        [FirestoreProperty]
        public string w06_architectural_drawing { get; set; }                   //*****   설계도서
        /// <summary>
        /// w07_building_scale and w08_building_scale differ only in their number prefix, so code
        /// that picks a property by suffix alone would confuse the two.
        /// </summary>
        [FirestoreProperty]                                                     
        public string w07_building_scale { get; set; }                          //*****   건물규모 지상x층/지상층수
        [FirestoreProperty]                                                    
        public string w08_building_scale { get; set; }                          //*****   건물규모 지하x층/지하층수
        [FirestoreProperty]                                                    
        public string w09_building_structure { get; set; }
        [FirestoreProperty]                                                     
        public string w10_building_area { get; set; }                           //*****   건축면적
        [FirestoreProperty]                                                     
        public string w11_yeon_area { get; set; }                               //*****   연면적
        /// <summary>
        /// Ratios such as w12_gunpe_yul and w13_capacity_rate are strings, so numeric checks must
        /// parse them first; as text, "9.5" sorts after "10.2".
        /// </summary>
        [FirestoreProperty]                                                     
        public string w12_gunpe_yul { get; set; }                               //*****   건폐율
        [FirestoreProperty]                                                     
        public string w13_capacity_rate { get; set; }                            //*****   용적률
        [FirestoreProperty]                                                     
        public string w14_highest_height { get; set; }                           //*****   최고높이
        /// <summary>
        /// Day fields such as w15, w17 and w18 have no enforced format, and they only order
        /// correctly as text when written fixed-width with the year first.
        /// </summary>
        [FirestoreProperty]                                                     
        public string w15_ok_day { get; set; }
        [FirestoreProperty]                                                   
        public string w16_ok_number { get; set; }
        [FirestoreProperty]                                                    
        public string w17_start_day { get; set; }
        [FirestoreProperty]                                                    
        public string w18_tobe_completed_day { get; set; }
        [FirestoreProperty]                                                    
        public string w19_supervisor { get; set; }                               //*****   감리사
        [FirestoreProperty]                                                                                                            
        public string w20_supervision_work { get; set; }                         //*****   감리업무
        [FirestoreProperty]                                                    
        public string w21_construction_company { get; set; }                      //*****   시공사
        [FirestoreProperty]                                                     
        public string w22_manager { get; set; }                                  //*****   현장대리인
        [FirestoreProperty]                                                     
        public string w23_supervision_sub { get; set; }                           //*****   감리보조원
        [FirestoreProperty]                                                  
        public string w24_scale { get; set; }
        /// <summary>
        /// w25_desc to w39_desc are fifteen free string slots of the same shape, and the numbering
        /// jumps straight to w51 after them.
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
        /// <summary>
        /// The w51 to w61 block follows w39 with a gap. A new property can take an unused number
        /// such as w40 or w62, but its name then becomes a new document field that older documents
        /// simply lack.
        /// </summary>
        [FirestoreProperty]
        public string w51_yong_area { get; set; }                               //*****   용벽(옹벽)
        /// <summary>
        /// Field names are stored exactly as spelled, so w52_dong_heigt must keep this spelling to
        /// read documents already written under it.
        /// </summary>
        [FirestoreProperty]
        public string w52_dong_heigt { get; set; }                              //*****   동수
        [FirestoreProperty]
        public string w53_dam_gam { get; set; }                                 //*****   담장(㎡)
        [FirestoreProperty]
        public string w54_seol_gun { get; set; }                                //*****   노외주차(m2)                    
        [FirestoreProperty]
        public string w55_super_gam { get; set; }                               //*****   수퍼그레픽(㎡)                
        [FirestoreProperty]
        public string w56_tomok_gamri { get; set; }                             //*****   토목공사 감리(m2)             
        [FirestoreProperty]
        public string w57_kike_gamri { get; set; }                              //*****   기계설비 감리(m2)     
        [FirestoreProperty]
        public string w58_jok_gami { get; set; }                                //*****   전기분야 감리(m2)     
        [FirestoreProperty]
        public string w59_sikong_dae { get; set; }                              //*****   시공사대상연면적(m2)   
        /// <summary>
        /// w60 and w61 hold amounts as strings, so parse them before doing arithmetic: "100" + "50"
        /// gives "10050", not 150.
        /// </summary>
        [FirestoreProperty]
        public string w60_an_kwan { get; set; }                                 //*****   안전관리비(원)        
        [FirestoreProperty]
        public string w61_pum_kwan { get; set; }                                //*****   품질관리비(원)     
        [FirestoreProperty]
        public string w71_sasac_begin { get; set; }                             //*****   준공시작일                    
        [FirestoreProperty]
        public string w72_sasac_end { get; set; }                               //*****   준공종료일  
        /// <summary>
        /// w73_sasac_usemon is not derived from w71 and w72 here, and nothing recalculates it when
        /// those change.
        /// </summary>
        [FirestoreProperty]
        public string w73_sasac_usemon { get; set; }                            //*****   감리용역기간(개월)   
        [FirestoreProperty]
        public string w74_area { get; set; }                                    //*****   감리대상연면적(㎡)      
        /// <summary>
        /// w81_amt to w88_amt are eight separate strings. No property here sums them, so w88_amt
        /// keeps whatever was last written even after w81 to w87 change.
        /// </summary>
        [FirestoreProperty]
        public string w81_amt { get; set; }                                     //*****   기본설계감리(원)     
        [FirestoreProperty]
        public string w82_amt { get; set; }                                     //*****   추가업무 기본설계감리비(원)
        [FirestoreProperty]
        public string w83_amt { get; set; }                                     //*****   실시설계감리비(원)     
        [FirestoreProperty]
        public string w84_amt { get; set; }                                     //*****   추가업무 실시설계감리비(원)
        [FirestoreProperty]
        public string w85_amt { get; set; }                                     //*****   시공감리비(원)     
        [FirestoreProperty]
        public string w86_amt { get; set; }                                     //*****   추가업무 시공감리비(원) 
        [FirestoreProperty]
        public string w87_amt { get; set; }                                     //*****   변동분(원)     
        [FirestoreProperty]
        public string w88_amt { get; set; }                                     //*****   계약금액(원)
        /// <summary>
        /// Like every other property, w89_bang accepts any string, and no allowed set of values is
        /// checked here.
        /// </summary>
        [FirestoreProperty]
        public string w89_bang { get; set; }                                    //*****   설계(내,외 구분)
    }
}
