/*
 * Builds lookup tables of specimen source codes and their descriptions for six HL7 versions, and
 * provides a rule override whose result does not depend on those tables. The constructor fills all
 * three dictionaries: for v23, v231, v24, v25, v251 and v26 it marks the table type as HL7, stores
 * an array of codes, and stores an array of descriptions listed in the same order as those codes.
 * RunRule returns an empty issue array for any name, owning object or value. Applying the
 * attribute therefore produces no issues.
 */
using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;
using WelriFen;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.CoreSteps;

namespace FenveLix
{
    /// <summary>
    /// Derives from RuleAttribute and overrides RunRule. The tables below are instance fields, so
    /// each constructed instance fills its own three dictionaries and holds its own arrays rather
    /// than sharing one copy.
    /// </summary>
    public class SpecimenSourceCodesAttribute : RuleAttribute
    {
	    /// <summary>
	    /// Maps each version to its code array. Entries are added only by the constructor, for v23,
	    /// v231, v24, v25, v251 and v26. A lookup for any other version, such as v27, finds no key,
	    /// and the Dictionary indexer would then throw KeyNotFoundException rather than return
	    /// null.
	    /// </summary>
	    private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
	    /// <summary>
	    /// Holds descriptions by version, and they line up by position with validVersionCodes: for
	    /// v231, index 3 is BPH in the code array and Basophils here. Descriptions are not unique
	    /// within a version, so going from a description back to a code can be ambiguous.
	    /// </summary>
	    private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
	    /// <summary>
	    /// Records the kind of table each version's lists belong to. In this class, all six
	    /// versions are set to HL7TableType.HL7.
	    /// </summary>
	    private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
	    /// <summary>
	    /// Populates all three dictionaries. Indexer assignment adds a key or overwrites an
	    /// existing one, so assigning a version twice here would replace the earlier array without
	    /// error, whereas Dictionary.Add would throw.
	    /// </summary>
	    public SpecimenSourceCodesAttribute()
	    {
		    // The table type is set for exactly the six versions that receive code and description
		    // arrays below, so the three dictionaries share the same keys.
		    tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
		    tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
		    tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
		    tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
		    tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
		    tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;

		    // v23 codes run in largely alphabetical order by code (ABS, AMN, ASP, BBL, BDY, ...),
		    // and the v23 descriptions follow that same order. For example, BBL at index 3 pairs
		    // with Blood bag at index 3.
		    validVersionCodes[HL7Version.v23] = new string[] {"ABS", "AMN", "ASP", "BBL", "BDY", "BIFL", "BLD", "BLDA", "BLDC", "BLDV", "BON", "BPH", "BPU", "BRN", "BRO", "BRTH"
, "CALC", "CBLD", "CDM", "CNJT", "CNL", "COL", "CSF", "CTP", "CUR", "CVM", "CVX", "CYST", "DIAF", "DOSE"
, "DRN", "DUFL", "EAR", "EARW", "ELT", "ENDC", "ENDM", "EOS", "EXHLD", "EYE", "FIB", "FIST", "FLT", "FLU"
, "GAS", "GAST", "GEN", "GENC", "GENL", "GENV", "HAR", "IHG", "ISLT", "IT", "LAM", "LIQ", "LN", "LNA"
, "LNV", "LYM", "MAC", "MAR", "MBLD", "MEC", "MILK", "MLK", "NAIL", "NOS", "ORH", "PAFL", "PAT", "PLAS"
, "PLB", "PLC", "PLR", "PMN", "PPP", "PRP", "PRT", "PUS", "RBC", "RT", "SAL", "SEM", "SER", "SKM"
, "SKN", "SNV", "SPRM", "SPT", "SPTC", "SPTT", "STL", "STON", "SWT", "TEAR", "THRB", "THRT", "TISG", "TISPL"
, "TISS", "TISU", "TLGI", "TLNG", "TSMI", "TUB", "ULC", "UMB", "UMED", "UR", "URC", "URNS", "URT", "URTH"
, "USUB", "VOM", "WAT", "WBC", "WICK", "WND", "WNDA", "WNDD", "WNDE", "XXX" };
		    // v231 codes are ordered by their description text rather than by code: BPH comes
		    // before BIFL because Basophils sorts before Bile fluid. Because positions differ
		    // between versions, an index found in one version's array must not be reused with
		    // another version's array.
		    validVersionCodes[HL7Version.v231] = new string[] {"ABS", "AMN", "ASP", "BPH", "BIFL", "BLDA", "BBL", "BLDC", "BPU", "BLDV", "BON", "BRTH", "BRO", "BRN"
, "CALC", "CDM", "CNL", "CTP", "CSF", "CVM", "CVX", "COL", "CBLD", "CNJT", "CUR", "CYST", "DIAF", "DOSE"
, "DRN", "DUFL", "EAR", "EARW", "ELT", "ENDC", "ENDM", "EOS", "RBC", "EYE", "EXHLD", "FIB", "FLT", "FIST"
, "FLU", "GAS", "GAST", "GEN", "GENC", "GENL", "GENV", "HAR", "IHG", "IT", "ISLT", "LAM", "WBC", "LN"
, "LNA", "LNV", "LIQ", "LYM", "MAC", "MAR", "MEC", "MBLD", "MLK", "MILK", "NAIL", "NOS", "ORH", "PAFL", "PAT"
, "PRT", "PLC", "PLAS", "PLB", "PLR", "PMN", "PPP", "PRP", "PUS", "RT", "SAL", "SEM", "SER", "SKN", "SKM"
, "SPRM", "SPT", "SPTC", "SPTT", "STON", "STL", "SWT", "SNV", "TEAR", "THRT", "THRB", "TISS", "TISG", "TLGI"
, "TLNG", "TISPL", "TSMI", "TISU", "TUB", "ULC", "UMB", "UMED", "URTH", "UR", "URC", "URT", "URNS", "USUB"
, "VOM", "BLD", "BDY", "WAT", "WICK", "WND", "WNDA", "WNDE", "WNDD", "XXX" };
		    // v24 keeps the v231 ordering and adds BLDCO, EXG, SMN and VITF. BLDCO sits right
		    // after CBLD, EXG right before EXHLD, and SMN right after SEM, so each pair sits side
		    // by side and shares one description text.
		    validVersionCodes[HL7Version.v24] = new string[] {"ABS", "AMN", "ASP", "BPH", "BIFL", "BLDA", "BBL", "BLDC", "BPU", "BLDV", "BON", "BRTH", "BRO", "BRN"
, "CALC", "CDM", "CNL", "CTP", "CSF", "CVM", "CVX", "COL", "CBLD", "BLDCO", "CNJT", "CUR", "CYST", "DIAF"
, "DOSE", "DRN", "DUFL", "EAR", "EARW", "ELT", "ENDC", "ENDM", "EOS", "RBC", "EYE", "EXG", "EXHLD", "FIB"
, "FLT", "FIST", "FLU", "GAS", "GAST", "GEN", "GENC", "GENL", "GENV", "HAR", "IHG", "IT", "ISLT", "LAM"
, "WBC", "LN", "LNA", "LNV", "LIQ", "LYM", "MAC", "MAR", "MEC", "MBLD", "MLK", "MILK", "NAIL", "NOS"
, "ORH", "PAFL", "PAT", "PRT", "PLC", "PLAS", "PLB", "PLR", "PMN", "PPP", "PRP", "PUS", "RT", "SAL"
, "SEM", "SMN", "SER", "SKN", "SKM", "SPRM", "SPT", "SPTC", "SPTT", "STON", "STL", "SWT", "SNV", "TEAR"
, "THRT", "THRB", "TISS", "TISG", "TLGI", "TLNG", "TISPL", "TSMI", "TISU", "TUB", "ULC", "UMB", "UMED", "URTH"
, "UR", "URC", "URT", "URNS", "USUB", "VOM", "VITF", "BLD", "BDY", "WAT", "WICK", "WND", "WNDA", "WNDE"
, "WNDD", "XXX" };
		    // From v25 on, CBLD, EXHLD and SEM are no longer listed, while BLDCO, EXG and SMN
		    // remain. For example, CBLD is in the v24 array but not the v25 one. VITF also moves
		    // ahead of VOM here.
		    validVersionCodes[HL7Version.v25] = new string[] {"ABS", "AMN", "ASP", "BPH", "BIFL", "BLDA", "BBL", "BLDC", "BPU", "BLDV", "BON", "BRTH", "BRO", "BRN"
, "CALC", "CDM", "CNL", "CTP", "CSF", "CVM", "CVX", "COL", "BLDCO", "CNJT", "CUR", "CYST", "DIAF", "DOSE"
, "DRN", "DUFL", "EAR", "EARW", "ELT", "ENDC", "ENDM", "EOS", "RBC", "EYE", "EXG", "FIB", "FLT", "FIST"
, "FLU", "GAS", "GAST", "GEN", "GENC", "GENL", "GENV", "HAR", "IHG", "IT", "ISLT", "LAM", "WBC", "LN"
, "LNA", "LNV", "LIQ", "LYM", "MAC", "MAR", "MEC", "MBLD", "MLK", "MILK", "NAIL", "NOS", "ORH", "PAFL"
, "PAT", "PRT", "PLC", "PLAS", "PLB", "PLR", "PMN", "PPP", "PRP", "PUS", "RT", "SAL", "SMN", "SER"
, "SKN", "SKM", "SPRM", "SPT", "SPTC", "SPTT", "STON", "STL", "SWT", "SNV", "TEAR", "THRT", "THRB", "TISS"
, "TISG", "TLGI", "TLNG", "TISPL", "TSMI", "TISU", "TUB", "ULC", "UMB", "UMED", "URTH", "UR", "URC", "URT"
, "URNS", "USUB", "VITF", "VOM", "BLD", "BDY", "WAT", "WICK", "WND", "WNDA", "WNDE", "WNDD", "XXX" };
		    // v251 lists the same codes in the same order as v25, so indexes found in one of these
		    // two arrays also apply to the other.
		    validVersionCodes[HL7Version.v251] = new string[] {"ABS", "AMN", "ASP", "BPH", "BIFL", "BLDA", "BBL", "BLDC", "BPU", "BLDV", "BON", "BRTH", "BRO", "BRN"
, "CALC", "CDM", "CNL", "CTP", "CSF", "CVM", "CVX", "COL", "BLDCO", "CNJT", "CUR", "CYST", "DIAF", "DOSE"
, "DRN", "DUFL", "EAR", "EARW", "ELT", "ENDC", "ENDM", "EOS", "RBC", "EYE", "EXG", "FIB", "FLT", "FIST"
, "FLU", "GAS", "GAST", "GEN", "GENC", "GENL", "GENV", "HAR", "IHG", "IT", "ISLT", "LAM", "WBC", "LN"
, "LNA", "LNV", "LIQ", "LYM", "MAC", "MAR", "MEC", "MBLD", "MLK", "MILK", "NAIL", "NOS", "ORH", "PAFL"
, "PAT", "PRT", "PLC", "PLAS", "PLB", "PLR", "PMN", "PPP", "PRP", "PUS", "RT", "SAL", "SMN", "SER"
, "SKN", "SKM", "SPRM", "SPT", "SPTC", "SPTT", "STON", "STL", "SWT", "SNV", "TEAR", "THRT", "THRB", "TISS"
, "TISG", "TLGI", "TLNG", "TISPL", "TSMI", "TISU", "TUB", "ULC", "UMB", "UMED", "URTH", "UR", "URC", "URT"
, "URNS", "USUB", "VITF", "VOM", "BLD", "BDY", "WAT", "WICK", "WND", "WNDA", "WNDE", "WNDD", "XXX" };
		    // v26 repeats the v25 and v251 list entry for entry. Each version still gets its own
		    // new array, so changing one array leaves the others as they were.
		    validVersionCodes[HL7Version.v26] = new string[] {"ABS", "AMN", "ASP", "BPH", "BIFL", "BLDA", "BBL", "BLDC", "BPU", "BLDV", "BON", "BRTH", "BRO", "BRN"
, "CALC", "CDM", "CNL", "CTP", "CSF", "CVM", "CVX", "COL", "BLDCO", "CNJT", "CUR", "CYST", "DIAF", "DOSE"
, "DRN", "DUFL", "EAR", "EARW", "ELT", "ENDC", "ENDM", "EOS", "RBC", "EYE", "EXG", "FIB", "FLT", "FIST"
, "FLU", "GAS", "GAST", "GEN", "GENC", "GENL", "GENV", "HAR", "IHG", "IT", "ISLT", "LAM", "WBC", "LN"
, "LNA", "LNV", "LIQ", "LYM", "MAC", "MAR", "MEC", "MBLD", "MLK", "MILK", "NAIL", "NOS", "ORH", "PAFL"
, "PAT", "PRT", "PLC", "PLAS", "PLB", "PLR", "PMN", "PPP", "PRP", "PUS", "RT", "SAL", "SMN", "SER"
, "SKN", "SKM", "SPRM", "SPT", "SPTC", "SPTT", "STON", "STL", "SWT", "SNV", "TEAR", "THRT", "THRB", "TISS"
, "TISG", "TLGI", "TLNG", "TISPL", "TSMI", "TISU", "TUB", "ULC", "UMB", "UMED", "URTH", "UR", "URC", "URT"
, "URNS", "USUB", "VITF", "VOM", "BLD", "BDY", "WAT", "WICK", "WND", "WNDA", "WNDE", "WNDD", "XXX" };
		    // v23 descriptions follow the v23 code order rather than alphabetical order, which is
		    // what keeps the position-by-position pairing. For example, Whole body sits at index 4
		    // next to BDY, and Water sits near the end next to WAT.
		    validVersionDescriptions[HL7Version.v23] = new string[] {"Abcess", "Amniotic fluid", "Aspirate", "Blood bag", "Whole body", "Bile fluid", "Whole blood", "Blood  arterial", "Blood  capillary", "Blood  venous", "Bone", "Basophils", "Blood product unit"
, "Burn", "Bronchial", "Breath (use EXHLD)", "Calculus (=Stone)", "Cord blood", "Cardiac muscle", "Conjunctiva", "Cannula", "Colostrum", "Cerebral spinal fluid", "Catheter tip", "Curettage"
, "Cervical mucus", "Cervix", "Cyst", "Dialysis fluid", "Dose med or substance", "Drain", "Duodenal fluid", "Ear", "Ear wax (cerumen)", "Electrode", "Endocardium", "Endometrium"
, "Eosinophils", "Exhaled gas (=breath)", "Eye", "Fibroblasts", "Fistula", "Filter", "Body fluid, unsp", "Gas", "Gastric fluid/contents", "Genital", "Genital cervix", "Genital lochia"
, "Genital vaginal", "Hair", "Inhaled Gas", "Isolate", "Intubation tube", "Lamella", "Liquid NOS", "Line", "Line arterial", "Line venous", "Lymphocytes", "Macrophages"
, "Marrow", "Menstrual blood", "Meconium", "Breast milk", "Milk", "Nail", "Nose (nasal passage)", "Other", "Pancreatic fluid", "Patient", "Plasma", "Plasma bag"
, "Placenta", "Pleural fluid (thoracentesis fld)", "Polymorphonuclear neutrophils", "Patelet poor plasma", "Platelet rich plasma", "Peritoneal fluid /ascites", "Pus", "Erythrocytes", "Route of medicine", "Saliva", "Seminal fluid", "Serum"
, "Skeletal muscle", "Skin", "Synovial fluid (Joint fluid)", "Spermatozoa", "Sputum", "Sputum - coughed", "Sputum - tracheal aspirate", "Stool = Fecal", "Stone (use CALC)", "Sweat", "Tears", "Thrombocyte (platelet)"
, "Throat", "Tissue gall bladder", "Tissue placenta", "Tissue", "Tissue ulcer", "Tissue large intestine", "Tissue lung", "Tissue small intestine", "Tube NOS", "Ulcer", "Umbilical blood", "Unknown medicine"
, "Urine", "Urine clean catch", "Urine sediment", "Urine catheter", "Urethra", "Unknown substance", "Vomitus", "Water", "Leukocytes", "Wick", "Wound", "Wound abscess"
, "Wound drainage", "Wound exudate", "To be specified in another part of the message" };
		    // v231 descriptions read in roughly alphabetical order, and the v231 codes are
		    // arranged to match. Near the end, for instance, Vomitus, Whole blood, Whole body and
		    // Water pair with VOM, BLD, BDY and WAT.
		    validVersionDescriptions[HL7Version.v231] = new string[] {"Abscess", "Amniotic fluid", "Aspirate", "Basophils", "Bile fluid", "Blood  arterial", "Blood bag", "Blood  capillary", "Blood product unit", "Blood  venous", "Bone", "Breath (use EXHLD)"
, "Bronchial", "Burn", "Calculus (=Stone)", "Cardiac muscle", "Cannula", "Catheter tip", "Cerebral spinal fluid", "Cervical mucus", "Cervix", "Colostrum", "Cord blood", "Conjunctiva"
, "Curettage", "Cyst", "Dialysis fluid", "Dose med or substance", "Drain", "Duodenal fluid", "Ear", "Ear wax (cerumen)", "Electrode", "Endocardium", "Endometrium", "Eosinophils"
, "Erythrocytes", "Eye", "Exhaled gas (=breath)", "Fibroblasts", "Filter", "Fistula", "Body fluid, unsp", "Gas", "Gastric fluid/contents", "Genital", "Genital cervix", "Genital lochia"
, "Genital vaginal", "Hair", "Inhaled Gas", "Intubation tube", "Isolate", "Lamella", "Leukocytes", "Line", "Line arterial", "Line venous", "Liquid NOS", "Lymphocytes"
, "Macrophages", "Marrow", "Meconium", "Menstrual blood", "Milk", "Breast milk", "Nail", "Nose (nasal passage)", "Other", "Pancreatic fluid", "Patient", "Peritoneal fluid /ascites"
, "Placenta", "Plasma", "Plasma bag", "Pleural fluid (thoracentesis fld)", "Polymorphonuclear neutrophils", "Patelet poor plasma", "Platelet rich plasma", "Pus", "Route of medicine", "Saliva", "Seminal fluid", "Serum"
, "Skin", "Skeletal muscle", "Spermatozoa", "Sputum", "Sputum - coughed", "Sputum - tracheal aspirate", "Stone (use CALC)", "Stool = Fecal", "Sweat", "Synovial fluid (Joint fluid)", "Tears", "Throat"
, "Thrombocyte (platelet)", "Tissue", "Tissue gall bladder", "Tissue large intestine", "Tissue lung", "Tissue placenta", "Tissue small intestine", "Tissue ulcer", "Tube NOS", "Ulcer", "Umbilical blood", "Unknown medicine"
, "Urethra", "Urine", "Urine clean catch", "Urine catheter", "Urine sediment", "Unknown substance", "Vomitus", "Whole blood", "Whole body", "Water", "Wick", "Wound"
, "Wound abscess", "Wound exudate", "Wound drainage", "To be specified in another part of the 422.3.10070message" };
		    // v24 descriptions repeat a text where two codes share it: Cord blood for CBLD and
		    // BLDCO, Exhaled gas (=breath) for EXG and EXHLD, and Seminal fluid for SEM and SMN.
		    // The repeats keep each description at the same index as its code. Vitreous Fluid
		    // pairs with VITF after Vomitus.
		    validVersionDescriptions[HL7Version.v24] = new string[] {"Abscess", "Amniotic fluid", "Aspirate", "Basophils", "Bile fluid", "Blood  arterial", "Blood bag", "Blood  capillary", "Blood product unit", "Blood  venous", "Bone", "Breath (use EXHLD)"
, "Bronchial", "Burn", "Calculus (=Stone)", "Cardiac muscle", "Cannula", "Catheter tip", "Cerebral spinal fluid", "Cervical mucus", "Cervix", "Colostrum", "Cord blood", "Cord blood"
, "Conjunctiva", "Curettage", "Cyst", "Dialysis fluid", "Dose med or substance", "Drain", "Duodenal fluid", "Ear", "Ear wax (cerumen)", "Electrode", "Endocardium", "Endometrium"
, "Eosinophils", "Erythrocytes", "Eye", "Exhaled gas (=breath)", "Exhaled gas (=breath)", "Fibroblasts", "Filter", "Fistula", "Body fluid, unsp", "Gas", "Gastric fluid/contents", "Genital"
, "Genital cervix", "Genital lochia", "Genital vaginal", "Hair", "Inhaled Gas", "Intubation tube", "Isolate", "Lamella", "Leukocytes", "Line", "Line arterial", "Line venous"
, "Liquid NOS", "Lymphocytes", "Macrophages", "Marrow", "Meconium", "Menstrual blood", "Milk", "Breast milk", "Nail", "Nose (nasal passage)", "Other", "Pancreatic fluid"
, "Patient", "Peritoneal fluid /ascites", "Placenta", "Plasma", "Plasma bag", "Pleural fluid (thoracentesis fld)", "Polymorphonuclear neutrophils", "Platelet poor plasma", "Platelet rich plasma", "Pus", "Route of medicine", "Saliva"
, "Seminal fluid", "Seminal fluid", "Serum", "Skin", "Skeletal muscle", "Spermatozoa", "Sputum", "Sputum - coughed", "Sputum - tracheal aspirate", "Stone (use CALC)", "Stool = Fecal", "Sweat"
, "Synovial fluid (Joint fluid)", "Tears", "Throat", "Thrombocyte (platelet)", "Tissue", "Tissue gall bladder", "Tissue large intestine", "Tissue lung", "Tissue placenta", "Tissue small intestine", "Tissue ulcer", "Tube NOS"
, "Ulcer", "Umbilical blood", "Unknown medicine", "Urethra", "Urine", "Urine clean catch", "Urine catheter", "Urine sediment", "Unknown substance", "Vomitus", "Vitreous Fluid", "Whole blood"
, "Whole body", "Water", "Wick", "Wound", "Wound abscess", "Wound exudate", "Wound drainage", "To be specified in another part of the message" };
		    // v25 drops the three repeated texts of v24, matching its shorter code list. Vitreous
		    // Fluid now comes before Vomitus because VITF comes before VOM in the v25 codes.
		    validVersionDescriptions[HL7Version.v25] = new string[] {"Abscess", "Amniotic fluid", "Aspirate", "Basophils", "Bile fluid", "Blood  arterial", "Blood bag", "Blood  capillary", "Blood product unit", "Blood  venous", "Bone", "Breath (use EXHLD)"
, "Bronchial", "Burn", "Calculus (=Stone)", "Cardiac muscle", "Cannula", "Catheter tip", "Cerebral spinal fluid", "Cervical mucus", "Cervix", "Colostrum", "Cord blood", "Conjunctiva"
, "Curettage", "Cyst", "Dialysis fluid", "Dose med or substance", "Drain", "Duodenal fluid", "Ear", "Ear wax (cerumen)", "Electrode", "Endocardium", "Endometrium", "Eosinophils"
, "Erythrocytes", "Eye", "Exhaled gas (=breath)", "Fibroblasts", "Filter", "Fistula", "Body fluid, unsp", "Gas", "Gastric fluid/contents", "Genital", "Genital cervix", "Genital lochia"
, "Genital vaginal", "Hair", "Inhaled Gas", "Intubation tube", "Isolate", "Lamella", "Leukocytes", "Line", "Line arterial", "Line venous", "Liquid NOS", "Lymphocytes"
, "Macrophages", "Marrow", "Meconium", "Menstrual blood", "Milk", "Breast milk", "Nail", "Nose (nasal passage)", "Other", "Pancreatic fluid", "Patient", "Peritoneal fluid /ascites"
, "Placenta", "Plasma", "Plasma bag", "Pleural fluid (thoracentesis fld)", "Polymorphonuclear neutrophils", "Platelet poor plasma", "Platelet rich plasma", "Pus", "Route of medicine", "Saliva", "Seminal fluid", "Serum"
, "Skin", "Skeletal muscle", "Spermatozoa", "Sputum", "Sputum - coughed", "Sputum - tracheal aspirate", "Stone (use CALC)", "Stool = Fecal", "Sweat", "Synovial fluid (Joint fluid)", "Tears", "Throat"
, "Thrombocyte (platelet)", "Tissue", "Tissue gall bladder", "Tissue large intestine", "Tissue lung", "Tissue placenta", "Tissue small intestine", "Tissue ulcer", "Tube NOS", "Ulcer", "Umbilical blood", "Unknown medicine"
, "Urethra", "Urine", "Urine clean catch", "Urine catheter", "Urine sediment", "Unknown substance", "Vitreous Fluid", "Vomitus", "Whole blood", "Whole body", "Water", "Wick"
, "Wound", "Wound abscess", "Wound exudate", "Wound drainage", "To be specified in another part of the message" };
		    // Same text and order as v25, matching the v251 code array, which is itself identical
		    // to the v25 array.
		    validVersionDescriptions[HL7Version.v251] = new string[] {"Abscess", "Amniotic fluid", "Aspirate", "Basophils", "Bile fluid", "Blood  arterial", "Blood bag", "Blood  capillary", "Blood product unit", "Blood  venous", "Bone", "Breath (use EXHLD)"
, "Bronchial", "Burn", "Calculus (=Stone)", "Cardiac muscle", "Cannula", "Catheter tip", "Cerebral spinal fluid", "Cervical mucus", "Cervix", "Colostrum", "Cord blood", "Conjunctiva"
, "Curettage", "Cyst", "Dialysis fluid", "Dose med or substance", "Drain", "Duodenal fluid", "Ear", "Ear wax (cerumen)", "Electrode", "Endocardium", "Endometrium", "Eosinophils"
, "Erythrocytes", "Eye", "Exhaled gas (=breath)", "Fibroblasts", "Filter", "Fistula", "Body fluid, unsp", "Gas", "Gastric fluid/contents", "Genital", "Genital cervix", "Genital lochia"
, "Genital vaginal", "Hair", "Inhaled Gas", "Intubation tube", "Isolate", "Lamella", "Leukocytes", "Line", "Line arterial", "Line venous", "Liquid NOS", "Lymphocytes"
, "Macrophages", "Marrow", "Meconium", "Menstrual blood", "Milk", "Breast milk", "Nail", "Nose (nasal passage)", "Other", "Pancreatic fluid", "Patient", "Peritoneal fluid /ascites"
, "Placenta", "Plasma", "Plasma bag", "Pleural fluid (thoracentesis fld)", "Polymorphonuclear neutrophils", "Platelet poor plasma", "Platelet rich plasma", "Pus", "Route of medicine", "Saliva", "Seminal fluid", "Serum"
, "Skin", "Skeletal muscle", "Spermatozoa", "Sputum", "Sputum - coughed", "Sputum - tracheal aspirate", "Stone (use CALC)", "Stool = Fecal", "Sweat", "Synovial fluid (Joint fluid)", "Tears", "Throat"
, "Thrombocyte (platelet)", "Tissue", "Tissue gall bladder", "Tissue large intestine", "Tissue lung", "Tissue placenta", "Tissue small intestine", "Tissue ulcer", "Tube NOS", "Ulcer", "Umbilical blood", "Unknown medicine"
, "Urethra", "Urine", "Urine clean catch", "Urine catheter", "Urine sediment", "Unknown substance", "Vitreous Fluid", "Vomitus", "Whole blood", "Whole body", "Water", "Wick"
, "Wound", "Wound abscess", "Wound exudate", "Wound drainage", "To be specified in another part of the message" };
		    // Same entries as v25 and v251. The arrays are separate instances, so an edit intended
		    // for all three versions must be made in each of them.
		    validVersionDescriptions[HL7Version.v26] = new string[] {"Abscess", "Amniotic fluid", "Aspirate", "Basophils", "Bile fluid", "Blood  arterial", "Blood bag", "Blood  capillary", "Blood product unit", "Blood  venous", "Bone", "Breath (use EXHLD)"
, "Bronchial", "Burn", "Calculus (=Stone)", "Cardiac muscle", "Cannula", "Catheter tip", "Cerebral spinal fluid", "Cervical mucus", "Cervix", "Colostrum", "Cord blood", "Conjunctiva"
, "Curettage", "Cyst", "Dialysis fluid", "Dose med or substance", "Drain", "Duodenal fluid", "Ear", "Ear wax (cerumen)", "Electrode", "Endocardium", "Endometrium", "Eosinophils"
, "Erythrocytes", "Eye", "Exhaled gas (=breath)", "Fibroblasts", "Filter", "Fistula", "Body fluid, unsp", "Gas", "Gastric fluid/contents", "Genital", "Genital cervix", "Genital lochia"
, "Genital vaginal", "Hair", "Inhaled Gas", "Intubation tube", "Isolate", "Lamella", "Leukocytes", "Line", "Line arterial", "Line venous", "Liquid NOS", "Lymphocytes"
, "Macrophages", "Marrow", "Meconium", "Menstrual blood", "Milk", "Breast milk", "Nail", "Nose (nasal passage)", "Other", "Pancreatic fluid", "Patient", "Peritoneal fluid /ascites"
, "Placenta", "Plasma", "Plasma bag", "Pleural fluid (thoracentesis fld)", "Polymorphonuclear neutrophils", "Platelet poor plasma", "Platelet rich plasma", "Pus", "Route of medicine", "Saliva", "Seminal fluid", "Serum"
, "Skin", "Skeletal muscle", "Spermatozoa", "Sputum", "Sputum - coughed", "Sputum - tracheal aspirate", "Stone (use CALC)", "Stool = Fecal", "Sweat", "Synovial fluid (Joint fluid)", "Tears", "Throat"
, "Thrombocyte (platelet)", "Tissue", "Tissue gall bladder", "Tissue large intestine", "Tissue lung", "Tissue placenta", "Tissue small intestine", "Tissue ulcer", "Tube NOS", "Ulcer", "Umbilical blood", "Unknown medicine"
, "Urethra", "Urine", "Urine clean catch", "Urine catheter", "Urine sediment", "Unknown substance", "Vitreous Fluid", "Vomitus", "Whole blood", "Whole body", "Water", "Wick"
, "Wound", "Wound abscess", "Wound exudate", "Wound drainage", "To be specified in another part of the message" };

	    }
	    
	    /// <summary>
	    /// Receives the member name, the object that owns it and the value to check, and returns
	    /// the issues found. Here the result does not depend on any of the three arguments.
	    /// </summary>
	    public override ValidationIssue[] RunRule(string name, object owningObject, object value)
	    {
		    // Returns a fresh zero-length array rather than null, so callers can iterate it or
		    // read Length without a null check. Each call allocates a new empty array.
		    return new ValidationIssue[]{};
	    }
	    
    }
}
