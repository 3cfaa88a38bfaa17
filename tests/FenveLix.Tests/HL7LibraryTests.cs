/*
 * Round-trip tests for the HL7 library. ER7 text built from shared constants is parsed by
 * HL7Parser into typed messages, read through typed properties, written with GetER7 and often
 * parsed again, so both directions are checked at once. Strict and tolerant modes are compared on
 * a missing and a misplaced segment. Other cases cover repetitions, escapes, custom separators,
 * version-dependent SFT and UAC placement, nested groups and table-validation attributes. Pid,
 * Adt, Oru and Header are combined by concatenation and string Replace, so changing one of them
 * changes the input of many tests.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using NUnit.Framework;
using TorveNor;
using WelriFen;
using WelriFen.DataTypes;
using WelriFen.Generated.AbstractMessage;
using WelriFen.Parser;

namespace FenveLix.Tests
{
    /// <summary>
    /// The HL7 library's jobs on messages written here: parse ER7 into typed messages, write them
    /// back, and validate fields through their code tables.
    /// </summary>
    [TestFixture]
    public class HL7LibraryTests
    {
        /// <summary>
        /// Field 3 holds two repetitions joined by '~'. Field 13 holds the escape \F\ for an
        /// escaped field separator; the C# text "555\\F\\1234" is 555\F\1234. Splitting a written
        /// PID line on '|' puts these at indexes 3 and 13, because index 0 is the segment name.
        /// </summary>
        private const string Pid = "PID|1||12345^^^HOSP^MR~67890^^^CLIN^PI||Doe^John^A||19800101|M|||123 Main St^^Springfield^IL^62701||555\\F\\1234";

        /// <summary>
        /// Segments are joined by '\r' with no trailing separator. Several tests cut or swap exact
        /// substrings such as Pid + "\r", so this layout must stay as it is.
        /// </summary>
        private const string Adt =
            "MSH|^~\\&|SENDAPP|SENDFAC|RECVAPP|RECVFAC|20240101120000||ADT^A01|MSG00001|P|2.5\r" +
            "EVN|A01|20240101120000\r" +
            Pid + "\r" +
            "PV1|1|I|W^389^1^UABH||||12345^Smith^Jane";

        /// <summary>
        /// A version 2.5.1 result with one OBR and three OBX. The third OBX is a string value
        /// carrying abnormal flag A.
        /// </summary>
        private const string Oru =
            "MSH|^~\\&|LAB|LABFAC|EHR|HOSP|20240102080000||ORU^R01|LAB0001|P|2.5.1\r" +
            "PID|1||555^^^HOSP^MR||Roe^Jane||19750505|F\r" +
            "OBR|1|ORD1|FIL1|CBC^Complete blood count^L|||20240102070000\r" +
            "OBX|1|NM|WBC^Leukocytes^L||7.2|10*9/L|4.0-11.0|N|||F\r" +
            "OBX|2|NM|HGB^Hemoglobin^L||13.9|g/dL|12.0-16.0|N|||F\r" +
            "OBX|3|ST|COM^Comment^L||see note|||A|||F";

        /// <summary>
        /// Strict is the default mode. The options are built fresh for each call, with only the
        /// mode set.
        /// </summary>
        private static Envelope Parse(string text, ParserMode mode = ParserMode.Strict)
        {
            return HL7Parser.Parse(text, new HL7ParserOptions { ParserMode = mode });
        }

        [Test]
        public void Parse_fills_the_typed_ADT_A01_with_its_segments_fields_and_components()
        {
            Envelope envelope = Parse(Adt);

            // The text holds one MSH, so it yields one message.
            Assert.That(envelope.MessageCount, Is.EqualTo(1));
            ADT_A01 message = (ADT_A01)envelope.HL7Message;
            Assert.That(message.MessageType, Is.EqualTo(HL7Message.ADT_A01));
            Assert.That(message.MSH.MessageControlID, Is.EqualTo("MSG00001"));
            Assert.That(message.MSH.SendingFacility.NamespaceID, Is.EqualTo("SENDFAC"));
            // The 14-digit EVN timestamp is read into a DateTime to the second.
            Assert.That(message.EVN.RecordedDateTime.Value, Is.EqualTo(new DateTime(2024, 1, 1, 12, 0, 0)));
            Assert.That(message.PID.PatientName[0].FamilyName.Surname, Is.EqualTo("Doe"));
            Assert.That(message.PID.PatientName[0].GivenName, Is.EqualTo("John"));
            Assert.That(message.PID.DateofBirth.Value, Is.EqualTo(new DateTime(1980, 1, 1)));
            Assert.That(message.PID.PatientAddress[0].StreetAddress.StreetorMailingAddress, Is.EqualTo("123 Main St"));
            // Only the first component of PV1-3 is checked.
            Assert.That(message.PV1.AssignedPatientLocation.pointofcareID, Is.EqualTo("W"));
            // An empty ExtraSegments means every input segment was placed in a typed property.
            Assert.That(message.ExtraSegments, Is.Empty);
        }

        [Test]
        public void A_batch_gives_one_typed_message_for_each_header()
        {
            // Messages are joined by "\r\n", while segments inside a message use '\r'. The third
            // message differs from the first only in its control ID.
            string batch = Adt + "\r\n" + Oru + "\r\n" + Adt.Replace("MSG00001", "MSG00002");

            Envelope envelope = Parse(batch);

            // RawMessageCount counts the three MSH headers. The types show that each message keeps
            // its own structure.
            Assert.That(envelope.RawMessageCount, Is.EqualTo(3));
            Assert.That(envelope.HL7Messages.Select(m => m.GetType()), Is.EqualTo(new[] { typeof(ADT_A01), typeof(ORU_R01), typeof(ADT_A01) }));
            Assert.That(envelope.HL7Messages.Select(m => m.MSH.MessageControlID), Is.EqualTo(new[] { "MSG00001", "LAB0001", "MSG00002" }));

            // Writing the whole envelope and parsing it again keeps the three messages in order.
            Envelope again = Parse(envelope.GetER7(new HL7ParserOptions()));
            Assert.That(again.HL7Messages.Select(m => m.MSH.MessageControlID), Is.EqualTo(new[] { "MSG00001", "LAB0001", "MSG00002" }));
        }

        [Test]
        public void An_ORU_R01_keeps_each_OBX_in_its_observation_and_writes_them_back()
        {
            ORU_R01 message = (ORU_R01)Parse(Oru).HL7Message;

            // OBX lines live under PATIENT_RESULT, then ORDER_OBSERVATION, then OBSERVATION.
            // SelectMany flattens them across observation groups in order.
            ORDER_OBSERVATION_ORU_R01 order = message.PATIENT_RESULT[0].ORDER_OBSERVATION[0];
            Assert.That(order.OBR.UniversalServiceIdentifier.Identifier, Is.EqualTo("CBC"));
            OBX[] results = order.OBSERVATION.SelectMany(o => o.OBX).ToArray();
            Assert.That(results.Select(o => o.ObservationIdentifier.Identifier), Is.EqualTo(new[] { "WBC", "HGB", "COM" }));
            Assert.That(results[1].ValueType, Is.EqualTo("NM"));
            Assert.That(results[1].Units.Identifier, Is.EqualTo("g/dL"));
            Assert.That(results[2].AbnormalFlags[0].Identifier, Is.EqualTo("A"));

            string written = message.GetER7(new HL7ParserOptions());
            // Exactly three OBX lines are written, so none are lost or duplicated while grouping.
            Assert.That(written.Split('\r').Count(s => s.StartsWith("OBX|")), Is.EqualTo(3));
            ORU_R01 again = (ORU_R01)Parse(written).HL7Message;
            OBX[] back = again.PATIENT_RESULT[0].ORDER_OBSERVATION[0].OBSERVATION.SelectMany(o => o.OBX).ToArray();
            // Each value is compared through the GetER7 of its first ObservationValue repetition,
            // so the number and the string are checked as written text.
            Assert.That(back.Select(o => o.ObservationValue[0].GetER7(new HL7ParserOptions())), Is.EqualTo(new[] { "7.2", "13.9", "see note" }));
            Assert.That(back.Select(o => o.ObservationResultStatus), Is.EqualTo(new[] { "F", "F", "F" }));
        }

        [Test]
        public void An_ADT_A03_is_parsed_with_its_roles_procedure_and_insurance_and_written_back()
        {
            // In this discharge, one ROL comes before PV1 and one after it. DG1, PR1, IN1 and PDA
            // follow.
            string discharge =
                "MSH|^~\\&|ADM|NORTH|EHR|NORTH|20240305101500||ADT^A03|ADM0042|P|2.5.1\r" +
                "EVN|A03|20240305101500\r" + Pid + "\r" +
                "ROL|1|AD|AT^Attending|4411^Berg^Anna\r" +
                "PV1|1|I|W2^12^1\r" +
                "ROL|2|AD|CP^Consultant|5522^Holm^Eva\r" +
                "DG1|1||I21.4^NSTEMI^I10\r" +
                "PR1|1||0210093^Bypass^I10P\r" +
                "IN1|1|PLAN7^Basic|INS9^North Insurance\r" +
                "PDA|DIED^Death";

            ADT_A03 message = (ADT_A03)Parse(discharge).HL7Message;

            Assert.That(message.MessageType, Is.EqualTo(HL7Message.ADT_A03));
            Assert.That(message.PID.PatientName[0].FamilyName.Surname, Is.EqualTo("Doe"));
            // Both ROL lines end up in the single message-level ROL array, in input order.
            Assert.That(message.ROL.Select(r => r.Role.Identifier), Is.EqualTo(new[] { "AT", "CP" }));
            Assert.That(message.PROCEDURE[0].PR1.ProcedureCode.Identifier, Is.EqualTo("0210093"));
            Assert.That(message.INSURANCE[0].IN1.InsuranceCompanyID[0].ID, Is.EqualTo("INS9"));
            Assert.That(message.PDA, Is.Not.Null);
            Assert.That(message.ExtraSegments, Is.Empty);

            string written = message.GetER7(new HL7ParserOptions());
            // The written order puts both ROL lines before PV1, so it differs from the input.
            Assert.That(written.Split('\r').Select(s => s.Substring(0, 3)), Is.EqualTo(new[] { "MSH", "EVN", "PID", "ROL", "ROL", "PV1", "DG1", "PR1", "IN1", "PDA" }));
            // Parsing the written text and writing it again yields the same text, even though it
            // is not the input text.
            Assert.That(Parse(written).HL7Message.GetER7(new HL7ParserOptions()), Is.EqualTo(written));
        }

        /// <summary>
        /// Drives the built-message test once for each version listed here.
        /// </summary>
        private static readonly HL7Version[] Versions =
        {
            HL7Version.v23, HL7Version.v231, HL7Version.v24, HL7Version.v25, HL7Version.v251,
            HL7Version.v26, HL7Version.v27, HL7Version.v28, HL7Version.v281
        };

        [TestCaseSource(nameof(Versions))]
        public void A_built_message_is_written_and_parses_back_to_the_same_values(HL7Version version)
        {
            ADT_A01 message = new ADT_A01();
            message.EVN = new EVN { RecordedDateTime = new DTM { Value = new DateTime(2024, 3, 4, 5, 6, 7) } };
            message.PID = new PID
            {
                SetIDPatientID = "1",
                PatientIdentifierListInternal = new[] { new CX { ID = "123" }, new CX { ID = "456" } },
                PatientName = new[] { new XPN { FamilyName = new FN { Surname = "Doe" }, GivenName = "John" } },
            };
            message.PV1 = new PV1 { SetIDPatientVisit = "1", PatientClass = new CWE { Identifier = "I" } };
            HL7ParserOptions options = new HL7ParserOptions { Version = version };
            // SetValuesOnMSH fills the header from the options, including the version text and the
            // message type. It has to run before GetER7, or the header would not carry them.
            message.SetValuesOnMSH(options);

            string text = message.GetER7(options);
            ADT_A01 back = (ADT_A01)Parse(text).HL7Message;

            Assert.That(back.MSH.VersionID.VersionID, Is.EqualTo(HL7VersionUtil.GetVersionText(version)));
            Assert.That(back.MSH.MessageType.MessageCode + "^" + back.MSH.MessageType.TriggerEvent, Is.EqualTo("ADT^A01"));
            Assert.That(back.EVN.RecordedDateTime.Value, Is.EqualTo(new DateTime(2024, 3, 4, 5, 6, 7)));
            // Two CX repetitions in come back as two, in order.
            Assert.That(back.PID.PatientIdentifierListInternal.Select(c => c.ID), Is.EqualTo(new[] { "123", "456" }));
            Assert.That(back.PID.PatientName[0].FamilyName.Surname, Is.EqualTo("Doe"));
            Assert.That(back.PV1.PatientClass.Identifier, Is.EqualTo("I"));
            // Writing the parsed message with the same options reproduces the text exactly.
            Assert.That(back.GetER7(options), Is.EqualTo(text));
        }

        [Test]
        public void A_missing_required_segment_fails_a_strict_parse_and_is_reported_by_a_tolerant_one()
        {
            // PID is dropped together with its '\r', so EVN is followed directly by PV1.
            string withoutPid = Adt.Replace(Pid + "\r", "");

            // Strict mode throws, and the message names the missing segment.
            SegmentRequiredException error = Assert.Throws<SegmentRequiredException>(() => Parse(withoutPid, ParserMode.Strict));
            Assert.That(error.Message, Does.Contain("PID"));

            // Tolerant mode records the error instead and keeps parsing. PID stays null, yet PV1
            // after it is still filled.
            Envelope envelope = Parse(withoutPid, ParserMode.Tolerant);
            ADT_A01 message = (ADT_A01)envelope.HL7Message;
            Assert.That(envelope.HadParserErrors(), Is.True);
            Assert.That(envelope.GetParserErrors(), Has.Some.Contains("REQUIRED PID"));
            Assert.That(message.PID, Is.Null);
            Assert.That(message.PV1.PatientClass.Identifier, Is.EqualTo("I"));
        }

        [Test]
        public void A_tolerant_parse_takes_a_required_segment_found_out_of_order()
        {
            // EVN and PID swap places. A tolerant parse still fills both.
            string outOfOrder = Adt.Replace("EVN|A01|20240101120000\r" + Pid, Pid + "\rEVN|A01|20240101120000");

            ADT_A01 message = (ADT_A01)Parse(outOfOrder, ParserMode.Tolerant).HL7Message;

            Assert.That(message.EVN.EventTypeCode, Is.EqualTo("A01"));
            Assert.That(message.PID.PatientName[0].FamilyName.Surname, Is.EqualTo("Doe"));
        }

        [Test]
        public void Repeats_are_split_and_an_escaped_delimiter_stays_inside_its_field()
        {
            ADT_A01 message = (ADT_A01)Parse(Adt).HL7Message;

            // ID is component 1 and IdentifierTypeCode is component 5 of each repetition.
            Assert.That(message.PID.PatientIdentifierListInternal.Select(c => c.ID + "/" + c.IdentifierTypeCode), Is.EqualTo(new[] { "12345/MR", "67890/PI" }));
            // The escaped separator neither splits the field nor creates a repetition. The escape
            // text is kept as read and written back the same.
            Assert.That(message.PID.PhoneNumberHome, Has.Length.EqualTo(1));
            Assert.That(message.PID.PhoneNumberHome[0].TelephoneNumber, Is.EqualTo("555\\F\\1234"));

            string[] written = message.GetER7(new HL7ParserOptions()).Split('\r').Single(s => s.StartsWith("PID|")).Split('|');
            Assert.That(written[3], Is.EqualTo("12345^^^HOSP^MR~67890^^^CLIN^PI"));
            Assert.That(written[13], Is.EqualTo("555\\F\\1234"));
        }

        [Test]
        public void Subcomponents_and_the_header_separators_are_kept_when_written()
        {
            // The first Replace adds '&' subcomponents before the separators change. Then '|',
            // '^', '~' and '&' become '#', '!', '*' and '$', including in MSH-2, so the parser
            // must read its separators from the header.
            string custom = Adt.Replace("HOSP^MR", "HOSP&1.2.3&ISO^MR").Replace("|", "#").Replace("^", "!").Replace("~", "*").Replace("&", "$");

            ADT_A01 message = (ADT_A01)Parse(custom).HL7Message;
            HD authority = message.PID.PatientIdentifierListInternal[0].AssigningAuthority;
            Assert.That(new[] { authority.NamespaceID, authority.UniversalID, authority.UniversalIDType }, Is.EqualTo(new[] { "HOSP", "1.2.3", "ISO" }));
            Assert.That(message.PID.PatientName[0].GivenName, Is.EqualTo("John"));

            // Options built from the message take its separators, so the output uses '#', '!', '*'
            // and '$'.
            string written = message.GetER7(new HL7ParserOptions(message));
            Assert.That(written, Does.Contain("#SENDFAC#"));
            Assert.That(written, Does.Contain("PID#1##12345!!!HOSP$1.2.3$ISO!MR*67890!!!CLIN!PI##Doe!John!A#"));
            HD again = ((ADT_A01)Parse(written).HL7Message).PID.PatientIdentifierListInternal[0].AssigningAuthority;
            Assert.That(again.UniversalID, Is.EqualTo("1.2.3"));
        }

        [Test]
        public void A_field_table_attribute_is_a_platform_rule_that_validates_the_field()
        {
            PropertyInfo sex = typeof(PID).GetProperty("Sex");
            // Single fails unless exactly one RuleAttribute is on Sex.
            RuleAttribute table = sex.GetCustomAttributes(typeof(RuleAttribute), true).Cast<RuleAttribute>().Single();
            Assert.That(table, Is.InstanceOf<AdministrativeSexAttribute>());

            PID pid = ((ADT_A01)Parse(Adt).HL7Message).PID;
            // Both the whole-object run and the direct rule run on the parsed sex value must find
            // no errors.
            Assert.That(ValidationEngine.RunRulesOnObject(pid), Is.Empty);
            Assert.That(table.RunRule("Sex", pid, pid.Sex), Is.Empty);
        }

        [Test]
        public void An_identifier_with_effective_and_expiration_dates_is_read_and_written_at_components_7_and_8()
        {
            // Two dates follow an empty component 6, so they land at components 7 and 8.
            string withDates = Adt.Replace("12345^^^HOSP^MR~", "12345^^^HOSP^MR^^20240101^20301231~");

            ADT_A01 message = (ADT_A01)Parse(withDates).HL7Message;
            CX id = message.PID.PatientIdentifierListInternal[0];
            // The null-conditional lets a missing date fail the assertion instead of throwing.
            Assert.That(id.EffectiveDate?.Value, Is.EqualTo(new DateTime(2024, 1, 1)));
            Assert.That(id.ExpirationDate?.Value, Is.EqualTo(new DateTime(2030, 12, 31)));

            string[] written = message.GetER7(new HL7ParserOptions()).Split('\r').Single(s => s.StartsWith("PID|")).Split('|');
            Assert.That(written[3], Is.EqualTo("12345^^^HOSP^MR^^20240101^20301231~67890^^^CLIN^PI"));
        }

        [Test]
        public void A_v25_ADT_A21_reads_its_software_segment_after_the_header_and_its_visit()
        {
            // A version 2.5 A21 with one SFT right after MSH.
            string leave =
                "MSH|^~\\&|ADM|NORTH|EHR|NORTH|20240306080000||ADT^A21|ADM0050|P|2.5\r" +
                "SFT|North Systems|4.1|NorthADT|B41\r" +
                "EVN|A21|20240306080000\r" + Pid + "\r" +
                "PV1|1|I|W2^12^1";

            ADT_A21 message = (ADT_A21)Parse(leave).HL7Message;

            Assert.That(message.SFT.Select(s => s.SoftwareProductName), Is.EqualTo(new[] { "NorthADT" }));
            Assert.That(message.EVN.EventTypeCode, Is.EqualTo("A21"));
            Assert.That(message.PV1.PatientClass.Identifier, Is.EqualTo("I"));
            Assert.That(message.ExtraSegments, Is.Empty);

            string written = message.GetER7(new HL7ParserOptions());
            // The written segment order matches the input: SFT comes after MSH and before EVN.
            Assert.That(written.Split('\r').Select(s => s.Substring(0, 3)), Is.EqualTo(new[] { "MSH", "SFT", "EVN", "PID", "PV1" }));
            Assert.That(Parse(written).HL7Message.GetER7(new HL7ParserOptions()), Is.EqualTo(written));
        }

        [Test]
        public void An_MFN_M03_reads_each_test_entry_into_its_test_group()
        {
            // MFE and OM1 form one MF_TEST entry.
            string tests =
                "MSH|^~\\&|LAB|NORTH|EHR|NORTH|20240307090000||MFN^M03|MFN0007|P|2.3.1\r" +
                "MFI|OMA|LAB|UPD|||AL\r" +
                "MFE|MAD|||GLU\r" +
                "OM1|1|GLU^Glucose^L";

            MFN_M03 message = (MFN_M03)Parse(tests).HL7Message;

            Assert.That(message.MF_TEST, Has.Length.EqualTo(1));
            Assert.That(message.MF_TEST[0].MFE.RecordLevelEventCode, Is.EqualTo("MAD"));
            Assert.That(message.MF_TEST[0].OM1.ProducersServiceTestObservationID.Identifier, Is.EqualTo("GLU"));
            Assert.That(message.ExtraSegments, Is.Empty);
        }

        [Test]
        public void A_v25_PPR_PC3_with_SFT_after_the_header_fills_SFT_and_PID_and_writes_them_back_in_place()
        {
            string problem =
                "MSH|^~\\&|CARE|NORTH|EHR|NORTH|20240306090000||PPR^PC3|CARE0007|P|2.5\r" +
                "SFT|North Software|1.0|CarePlan|42\r" +
                "PID|1||555^^^HOSP^MR||Roe^Jane";

            PPR_PC3 message = (PPR_PC3)Parse(problem).HL7Message;

            Assert.That(message.SFT, Has.Length.EqualTo(1));
            Assert.That(message.PID.PatientName[0].FamilyName.Surname, Is.EqualTo("Roe"));
            Assert.That(message.ExtraSegments, Is.Empty);
            // SFT is written back between MSH and PID, where it was read.
            string written = message.GetER7(new HL7ParserOptions(message));
            Assert.That(written.Split('\r').Select(s => s.Substring(0, 3)), Is.EqualTo(new[] { "MSH", "SFT", "PID" }));
        }

        [Test]
        public void A_v26_ADT_A17_and_BRP_O30_read_SFT_and_UAC_where_they_stand_and_write_them_back_there()
        {
            // In version 2.6, SFT then UAC come between MSH and EVN.
            string swap =
                "MSH|^~\\&|ADM|NORTH|EHR|NORTH|20240306090000||ADT^A17|ADM0051|P|2.6\r" +
                "SFT|North Systems|4.1|NorthADT|B41\r" +
                "UAC|KERB^Kerberos|ticket\r" +
                "EVN|A17|20240306090000\r" + Pid + "\r" +
                "PV1|1|I|W2^12^1";

            ADT_A17 message = (ADT_A17)Parse(swap).HL7Message;

            Assert.That(message.SFT.Select(s => s.SoftwareProductName), Is.EqualTo(new[] { "NorthADT" }));
            Assert.That(message.UAC.UserAuthenticationCredentialTypeCode.Identifier, Is.EqualTo("KERB"));
            Assert.That(message.EVN.EventTypeCode, Is.EqualTo("A17"));
            Assert.That(message.ExtraSegments, Is.Empty);
            string written = message.GetER7(new HL7ParserOptions(message));
            Assert.That(written.Split('\r').Select(s => s.Substring(0, 3)), Is.EqualTo(new[] { "MSH", "SFT", "UAC", "EVN", "PID", "PV1" }));

            // In this response, MSA comes before SFT and UAC, and all three must be read and
            // written in that order.
            string response =
                "MSH|^~\\&|PHA|NORTH|EHR|NORTH|20240306090000||BRP^O30|PHA0007|P|2.6\r" +
                "MSA|AA|PHA0006\r" +
                "SFT|North Software|1.0|PharmLink|42\r" +
                "UAC|KERB^Kerberos|ticket\r" +
                "NTE|1||booked";

            BRP_O30 booking = (BRP_O30)Parse(response).HL7Message;

            Assert.That(booking.UAC, Is.Not.Null);
            Assert.That(booking.NTE.Select(n => n.Comment[0]), Is.EqualTo(new[] { "booked" }));
            Assert.That(booking.ExtraSegments, Is.Empty);
            written = booking.GetER7(new HL7ParserOptions(booking));
            Assert.That(written.Split('\r').Select(s => s.Substring(0, 3)), Is.EqualTo(new[] { "MSH", "MSA", "SFT", "UAC", "NTE" }));
        }

        /// <summary>
        /// Ends just before MSH-9, so each case appends its type, control ID, processing ID and
        /// version.
        /// </summary>
        private const string Header = "MSH|^~\\&|DOC|NORTH|EHR|NORTH|20240306090000||";

        /// <summary>
        /// Each case puts segments or repeated groups where its structure places them. The RGV
        /// case, for example, repeats RXR and RXC after RXG.
        /// </summary>
        [TestCase(Header + "DOC^T12|DOC0012|P|2.5\rMSA|AA|Q0001\rQAK|Q0001|OK\rQRD|20240306090000|R|I|Q0001|||10^RD|4711|DOC\rEVN|T12|20240306090000\r" + Pid + "\rPV1|1|I\rTXA|1|DS|TX")]
        [TestCase(Header + "MDM^T02|DOC0002|P|2.5\rEVN|T02|20240306090000\r" + Pid + "\rPV1|1|I\rORC|NW|ORD77\rOBR|1|ORD77||LAB^Lab panel\rTXA|1|DS|TX\rOBX|1|TX|NOTE||Discharge summary")]
        [TestCase(Header + "MDM^T11|DOC0011|P|2.6\rEVN|T11|20240306090000\r" + Pid + "\rPV1|1|I\rORC|NW|ORD77\rOBR|1|ORD77||LAB^Lab panel\rTXA|1|DS|TX")]
        [TestCase(Header + "MFN^M10|MFN0010|P|2.4\rMFI|OMA^Batteries||UPD|||NE\rMFE|MAD|E1||CBC^Complete blood count\rOM1|1|CBC^Complete blood count")]
        [TestCase(Header + "OUL^R24|LAB0024|P|2.6\r" + Pid + "\rNK1|1|Doe^Jane|SPO\rOBR|1|ORD77||LAB^Lab panel\rOBX|1|NM|WBC^Leukocytes||7.2")]
        [TestCase(Header + "EHC^E20|PAY0020|P|2.8\rIVC|INV1|||FE|CL\rCTD|BP|Doe^Jane\rOBX|1|ST|NOTE||prior auth\rPSL|1|||||1|S|CPT^99213")]
        [TestCase(Header + "EHC^E01|PAY0001|P|2.8\rIVC|INV1|||FE|CL\rPRT|1|AD|||||Smith^Ann\rROL|1|AD|AT|Smith^Ann\rPSS|1||1|100")]
        [TestCase(Header + "MFN^M04|MFN0004|P|2.8.1\rMFI|CDM^Charge description master||UPD|||NE\rMFE|MAD|E1||CHG1^Office visit\rNTE|1||Fee set for the new year\rCDM|CHG1^Office visit|||Office visit\rPRC|CHG1^Office visit|FAC1|||100^USD")]
        [TestCase(Header + "MFN^M11|MFN0011|P|2.8\rMFI|OMC^Calculated tests||UPD|||NE\rMFE|MAD|E1||BMI^Body mass index\rOM1|1|BMI^Body mass index\rPRT|1|AD|||||Smith^Ann\rOM6|1|WT/(HT*HT)\rOM2|1|kg/m2")]
        [TestCase(Header + "OPU^R25|LAB0025|P|2.7\rPV1|1|I\rPRT|1|AD|||||Smith^Ann\rOBX|1|ST|NOTE||visit note\rNK1|1|Doe^Jane|SPO")]
        [TestCase(Header + "OMD^O03|DIE0003|P|2.5\r" + Pid + "\rORC|NW|ORD77\rTQ1|1\rODS|D||DIET^Regular")]
        [TestCase(Header + "OUL^R21|LAB0021|P|2.5\r" + Pid + "\rOBR|1|ORD77||LAB^Lab panel\rNTE|1||fasting\rTQ1|1\rOBX|1|NM|WBC^Leukocytes||7.2")]
        [TestCase(Header + "OMG^O19|OMG0019|P|2.5\r" + Pid + "\rORC|NW|ORD19\rTQ1|1\rOBR|1|ORD19||LAB^Lab panel\rNTE|1||fasting")]
        [TestCase(Header + "OMN^O07|OMN0007|P|2.5\r" + Pid + "\rORC|NW|ORD07\rTQ1|1\rRQD|1|ITEM01\rRQ1|10\rNTE|1||urgent")]
        [TestCase(Header + "RGV^O15|RGV0015|P|2.5\r" + Pid + "\rORC|RE|ORD15\rTQ1|1\rRXO|AMOX^Amoxicillin\rRXE||AMOX^Amoxicillin\rRXR|PO\rRXC|B|AMOX\rRXG|1|||AMOX^Amoxicillin\rRXR|PO\rRXC|B|AMOX")]
        [TestCase(Header + "VXR^V03|VXR0003|P|2.5\rMSA|AA|VXQ0001\rQRD|20240306|R|I|Q0001\r" + Pid + "\rORC|RE|ORD03\rTQ1|1\rRXA|0|1|20240301|20240301|08^HepB\rRXR|IM\rOBX|1|NM|30963-3^Funds||1")]
        public void A_segment_or_group_is_read_where_its_structure_puts_it_and_written_back_there(string text)
        {
            // The default strict mode is used, so a required segment that is not found throws.
            AbstractMessage message = Parse(text).HL7Message;

            Assert.That(message.ExtraSegments, Is.Empty);
            string written = message.GetER7(new HL7ParserOptions(message));
            // Only the first three characters of each line are compared, so this checks segment
            // order, not field content.
            Assert.That(written.Split('\r').Select(s => s.Substring(0, 3)), Is.EqualTo(text.Split('\r').Select(s => s.Substring(0, 3))));
        }

        [Test]
        public void A_DFT_P11_order_keeps_its_timing_line_and_order_detail_in_one_order_group()
        {
            // ORC, TQ1, OBR and FT1 must all fall into one COMMON_ORDER, with one timing group and
            // one order group.
            string charge = Header + "DFT^P11|FIN0011|P|2.5\rEVN|P11|20240306090000\r" + Pid + "\rORC|NW|ORD77\rTQ1|1\rOBR|1|ORD77||LAB^Lab panel\rFT1|1|||20240306||CG|LAB01";

            DFT_P11 message = (DFT_P11)Parse(charge).HL7Message;

            Assert.That(message.COMMON_ORDER, Has.Length.EqualTo(1));
            Assert.That(message.COMMON_ORDER[0].TIMING_QUANTITY, Has.Length.EqualTo(1));
            Assert.That(message.COMMON_ORDER[0].ORDER, Has.Length.EqualTo(1));
        }

        [Test]
        public void A_test_entry_keeps_the_detail_lines_that_follow_its_OM1()
        {
            // OM5 and OM4 after OM1, and OM3 and OM4 after OM1, must each form one detail group.
            MFN_M10 batteries = (MFN_M10)Parse(Header + "MFN^M10|MFN0010|P|2.4\rMFI|OMA^Batteries||UPD|||NE\rMFE|MAD|E1||CBC^Complete blood count\rOM1|1|CBC^Complete blood count\rOM5|1|WBC~HGB\rOM4|1|CBC").HL7Message;
            MFN_M09 categorical = (MFN_M09)Parse(Header + "MFN^M09|MFN0009|P|2.4\rMFI|OMB^Categorical tests||UPD|||NE\rMFE|MAD|E1||ABO^Blood group\rOM1|1|ABO^Blood group\rOM3|1|Y\rOM4|1|SER").HL7Message;

            Assert.That(batteries.MF_TEST_BATTERIES.Single().MF_TEST_BATT_DETAIL, Has.Length.EqualTo(1));
            Assert.That(categorical.MF_TEST_CATEGORICAL.Single().MF_TEST_CAT_DETAIL, Has.Length.EqualTo(1));
        }

        [Test]
        public void A_v281_OM1_reads_fields_52_to_55_at_their_own_positions()
        {
            // OM1 ends at field 2, and 50 more '|' move to field 52, where the new ID sits. "|||"
            // then moves to field 55 for the category.
            string numeric = Header + "MFN^M08|MFN0008|P|2.8.1\rMFI|OMA^Numeric||UPD|||NE\rMFE|MAD|E1||GLU^Glucose\rOM1|1|GLU^Glucose" + new string('|', 50) + "NEWGLU^New glucose|||LAB^Laboratory";

            OM1 om1 = ((MFN_M08)Parse(numeric).HL7Message).MF_TEST_NUMERIC[0].OM1;

            Assert.That(om1.ReplacementProducersServiceTestObservationID[0].Identifier, Is.EqualTo("NEWGLU"));
            Assert.That(om1.TestCategory[0].Identifier, Is.EqualTo("LAB"));
            // Written with version 2.8.1, OM1 equals its input line, including the empty fields up
            // to 52.
            Assert.That(om1.GetER7(new HL7ParserOptions { Version = HL7Version.v281 }), Is.EqualTo(numeric.Split('\r').Last()));
        }

        [Test]
        public void A_header_set_for_no_version_carries_no_version_number()
        {
            ADT_A01 message = new ADT_A01();
            // With HL7Version.v0, the header gets an empty version ID.
            message.SetValuesOnMSH(new HL7ParserOptions { Version = HL7Version.v0 });

            Assert.That(message.MSH.VersionID.VersionID, Is.Empty);
        }

        [Test]
        public void A_v26_REF_I13_fills_its_referral_and_patient_segments()
        {
            string referral =
                "MSH|^~\\&|REF|NORTH|EHR|SOUTH|20240307100000||REF^I13|REF0003|P|2.6\r" +
                "RF1|P^Pending|R^Routine\r" +
                "PID|1||555^^^HOSP^MR||Roe^Jane";

            REF_I13 message = (REF_I13)Parse(referral).HL7Message;

            Assert.That(message.RF1, Is.Not.Null);
            Assert.That(message.PID.PatientName[0].FamilyName.Surname, Is.EqualTo("Roe"));
            Assert.That(message.ExtraSegments, Is.Empty);
        }

        [Test]
        public void An_address_with_effective_and_expiration_dates_is_read_and_written_at_components_13_and_14()
        {
            // After the postal code (component 5), "^^H" sets component 7 to H. Six carets then
            // reach component 13 for the first date, and one more gives component 14.
            string withDates = Adt.Replace("62701||", "62701^^H^^^^^^20240101^20301231||");

            ADT_A01 message = (ADT_A01)Parse(withDates).HL7Message;
            XAD address = message.PID.PatientAddress[0];
            Assert.That(address.EffectiveDate?.Value, Is.EqualTo(new DateTime(2024, 1, 1)));
            Assert.That(address.ExpirationDate?.Value, Is.EqualTo(new DateTime(2030, 12, 31)));

            XAD again = ((ADT_A01)Parse(message.GetER7(new HL7ParserOptions())).HL7Message).PID.PatientAddress[0];
            Assert.That(again.AddressType, Is.EqualTo("H"));
            Assert.That(again.EffectiveDate?.Value, Is.EqualTo(new DateTime(2024, 1, 1)));
            Assert.That(again.ExpirationDate?.Value, Is.EqualTo(new DateTime(2030, 12, 31)));
        }

        [Test]
        public void An_organization_identifier_is_read_and_written_at_component_10()
        {
            // One empty component and eight carets after L place ORG77 at component 10 of PD1-3.
            string withFacility = Adt.Replace(Pid + "\r", Pid + "\rPD1|||North Clinic^L^^^^^^^^ORG77\r");

            ADT_A01 message = (ADT_A01)Parse(withFacility).HL7Message;
            XON facility = message.PD1.PatientPrimaryFacility[0];
            Assert.That(facility.OrganizationName, Is.EqualTo("North Clinic"));
            Assert.That(facility.OrganizationIdentifier, Is.EqualTo("ORG77"));

            string[] written = message.GetER7(new HL7ParserOptions()).Split('\r').Single(s => s.StartsWith("PD1|")).Split('|');
            // Index 3 after splitting on '|' is PD1-3.
            Assert.That(written[3], Is.EqualTo("North Clinic^L^^^^^^^^ORG77"));
        }

        [Test]
        public void A_decimal_is_read_and_written_with_a_dot_whatever_the_culture()
        {
            // de-DE uses a comma as the decimal separator, so reading "7.25" and writing it back
            // with a dot shows that the culture is ignored. The original culture is restored in
            // finally, so later tests on this thread are not affected.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                NM value = new NM();
                value.Parse("7.25", new HL7ParserOptions(), "NM", null);
                Assert.That(value.ValueAsDecimal, Is.EqualTo(7.25m));
                Assert.That(value.GetER7(new HL7ParserOptions()), Is.EqualTo("7.25"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Test]
        public void A_Z_segment_is_written_back_with_every_field_it_was_read_with()
        {
            // The unknown Z segment is appended after the standard segments. It must come back
            // last, with all three fields unchanged.
            ADT_A01 message = (ADT_A01)Parse(Adt + "\rZPI|a|b|c").HL7Message;

            string written = message.GetER7(new HL7ParserOptions());
            Assert.That(written.Split('\r').Last(), Is.EqualTo("ZPI|a|b|c"));
        }
    }
}
