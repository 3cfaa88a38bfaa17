/*
 * Round-trip serialization tests for form session state. Each test builds a session for a fixed
 * form id through GetFormSessionInfo and passes it to GetReadFormSessionInfo, which writes it to
 * bytes with WritableHelper and reads a new FormSessionInfo back. The test then looks up the same
 * control by component id in both sessions and compares their GetServerStateData output. Entry 0
 * of that output holds the control's value or item list. For list-like controls, entry 1 holds the
 * selected ids as a string array. Values are compared by name, by ToString text, by casts to
 * double or DateTime, or by FileData fields, depending on the control type.
 */
using System;
using System.Linq;
using TorveNor.Design.Form;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Form.Themes;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Design.Form.Controls.Interfaces;
using Welnotec.Components;
using TorveNor.ServiceLayer.Services.CurrentUser;
using TorveNor;
using TorveNor.Security;
using TorveNor.Data.DataTypes;
using TorveNor.Design.ConfigurationStorage.Categories;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.EntityFramework;
using TorveNor.Design.Form.Controls;
using TorveNor.Design.ConfigurationStorage.Serialization;
using TorveNor.Data.DataTypes.Serialization.Abstraction;
using TorveNor.Utilities;
using System.Runtime.CompilerServices;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Data.ORMapper;
using System.Linq.Expressions;
using TorveNor.Data.Notifications;
using TorveNor.Data.Stores.StoreTypes;
using TorveNor.Design.Form.JSBased;


namespace JaltaTec.UnitTests.Tests.Design.Form
{
    public partial class FormSessionInfoTest :  IUnitTest
    {
        /// <summary>
        /// Checks that a SilverCombo keeps its items and its selection across a write/read cycle of
        /// the whole form session.
        /// </summary>
        public void SilverComboSerializationTest()
        {
            // The form id picks the form the session is built from. The combo component id below
            // must name a control on this same form for both lookups to find it.
            string FormId = "7f184df3-9d29-11e7-9c00-902b34b41aa4";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            // The returned copy has already passed the session-level checks in
            // GetReadFormSessionInfo. Every later assertion compares it with the in-memory
            // original.
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            String comboComponentId = "acf5fb8a-0adf-4064-b1af-04a8c2da52d2";
            // The lookup is typed, so the control found under this id must be a SilverCombo in
            // both sessions.
            SilverCombo OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverCombo>(comboComponentId);
            SilverCombo NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverCombo>(comboComponentId);

            // Entry 0 of the server state is a DataPair whose OutputValue holds the item list as a
            // DataPair array. The cast throws InvalidCastException if anything else is stored
            // there. In each item, Name holds the id and OutputValue the source value.
            DataPair[] OriginalSession = ((DataPair[])OriginalSessionInfo.GetServerStateData()[0].OutputValue);
            DataPair[] NewSessionData = ((DataPair[])NewSessionInfo.GetServerStateData()[0].OutputValue);

            // Ids are projected through ToString, so the check compares text. A null Name on any
            // item throws here, before the assertion runs.
            string[] OriginalSessionIDs = OriginalSession.Select(c => c.Name.ToString()).ToArray();
            string[] NewSessionIDs = NewSessionData.Select(c => c.Name.ToString()).ToArray();

            // Both arrays come from Select over the stored item arrays in their existing order and
            // are compared with the AreEqual extension.
            FrameworkUnitTestAssertion.Assert(OriginalSessionIDs.AreEqual(NewSessionIDs), "Item Ids of both original and read combo box does not match");

            // Source values get the same text projection. For example, an item whose OutputValue
            // is the integer 42 contributes "42", so values of different types with the same text
            // compare equal.
            string[] OriginalSessionSource = OriginalSession.Select(c => c.OutputValue.ToString()).ToArray();
            string[] NewSessionSource = NewSessionData.Select(c => c.OutputValue.ToString()).ToArray();

            FrameworkUnitTestAssertion.Assert(OriginalSessionSource.AreEqual(NewSessionSource), "Item source values of both original and read combo box does not matched.");

            // Entry 1 of the server state carries the selected item ids as a string array, read
            // from each copy independently.
            string[] OriginalSessionSelectedSource = (string[])OriginalSessionInfo.GetServerStateData()[1].OutputValue;
            string[] NewSessionInfoSelectedSource = (string[])NewSessionInfo.GetServerStateData()[1].OutputValue;

            // This passes only if the selection, not just the item list, survived the round trip.
            FrameworkUnitTestAssertion.Assert(OriginalSessionSelectedSource.AreEqual(NewSessionInfoSelectedSource), "Selected Item Ids of both original and read combo box does not matched.");
        }

        /// <summary>
        /// Checks that a SilverNumberSpinner keeps its numeric value across a session round trip.
        /// </summary>
        public void SilverNumberSpinnerSerializationTest()
        {
            string FormId = "8c9ea4bc-a8e3-11e7-9c0e-902b34b80ee3";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            String numberSpinnerComponentId = "12625334-0759-44b1-a762-ea83aa2346bd";
            SilverNumberSpinner OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverNumberSpinner>(numberSpinnerComponentId);
            SilverNumberSpinner NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverNumberSpinner>(numberSpinnerComponentId);

            // For this control, entry 0 is a single DataPair rather than an item array.
            DataPair OriginalSession = OriginalSessionInfo.GetServerStateData()[0];
            DataPair NewSession = NewSessionInfo.GetServerStateData()[0];

            // This is stricter than the name checks in other tests. Both entries must carry the
            // component id itself as Name, so the assertion also pins the spinner naming its state
            // entry after its component id.
            FrameworkUnitTestAssertion.Assert(((OriginalSession.Name == numberSpinnerComponentId) && (NewSession.Name == numberSpinnerComponentId)), "Component Ids of bothe the number spinners does not matched.");

            // Unboxing to double requires the boxed value to be a double, otherwise
            // InvalidCastException is thrown. The comparison is exact with no tolerance, so 0.1
            // must come back as the identical double.
            FrameworkUnitTestAssertion.Assert(((double)OriginalSession.OutputValue == (double)NewSession.OutputValue), "Value of the both original and read number npinners does not matched.");
        }

        /// <summary>
        /// Checks that a SilverAutoCompleteBox keeps its items and selected ids across a round
        /// trip, using the same three-step shape as the combo test.
        /// </summary>
        public void SilverAutoCompleteBoxSerializationTest()
        {
            String FormId = "d6bd0a5e-b323-11e7-9c04-902b34cd2d01";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            String autoCompleteBoxComponentId = "d20c12d5-de1b-4543-a1c8-a240a3ef057e";
            SilverAutoCompleteBox OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverAutoCompleteBox>(autoCompleteBoxComponentId);
            SilverAutoCompleteBox NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverAutoCompleteBox>(autoCompleteBoxComponentId);

            // The item list is read from entry 0's OutputValue as a DataPair array, one pair per
            // suggestion item.
            DataPair[] OriginalSession = (DataPair[])OriginalSessionInfo.GetServerStateData()[0].OutputValue;
            DataPair[] NewSession = (DataPair[])NewSessionInfo.GetServerStateData()[0].OutputValue;


            // Item ids are turned into text before comparison, so a null Name on any item throws
            // before the assertion.
            String[] OriginalSessionIDs = OriginalSession.Select(c => c.Name.ToString()).ToArray();
            String[] NewSessionIDs = NewSession.Select(c => c.Name.ToString()).ToArray();
            FrameworkUnitTestAssertion.Assert(OriginalSessionIDs.AreEqual(NewSessionIDs), "Item Ids of both original and read auto complete box does not match");

            // Each item's source value is compared as its ToString text.
            String[] OriginalSessionSource = OriginalSession.Select(a => a.OutputValue.ToString()).ToArray();
            String[] NewSessionSource = NewSession.Select(a => a.OutputValue.ToString()).ToArray();
            FrameworkUnitTestAssertion.Assert(OriginalSessionSource.AreEqual(NewSessionSource), "Item source value of both original and read auto complete box does not matched.");

            // Entry 1 holds the selected ids as a string array.
            String[] OriginalSessionSelectedIDs = (string[])OriginalSessionInfo.GetServerStateData()[1].OutputValue;
            String[] NewSessionSelectedIDs = (string[])NewSessionInfo.GetServerStateData()[1].OutputValue;
            FrameworkUnitTestAssertion.Assert(OriginalSessionSelectedIDs.AreEqual(NewSessionSelectedIDs), "Selected Item Ids of both original and read auto complete box does not matched.");
        }

        /// <summary>
        /// Checks that a SilverNumberBox keeps its value across a round trip.
        /// </summary>
        public void SilverNumberBoxSerializationTest()
        {
            String FormId = "f963fdae-c316-11e9-a3b0-902b34bb47a3";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            String numberBoxComponentId = "5494b914-fe88-4a0f-99ee-3b53babac800";
            SilverNumberBox OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverNumberBox>(numberBoxComponentId);
            SilverNumberBox NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverNumberBox>(numberBoxComponentId);

            DataPair OriginalSession = OriginalSessionInfo.GetServerStateData()[0];
            DataPair NewSession = NewSessionInfo.GetServerStateData()[0];

            // Only the two copies' names are compared with each other, not against the component
            // id.
            FrameworkUnitTestAssertion.Assert(OriginalSession.Name == NewSession.Name, "component ids of both original and read number box does not matched.");

            // object.Equals on boxed values needs both type and value to match, so a boxed double
            // 5.0 against a boxed decimal 5 fails. A null OutputValue in the original throws
            // NullReferenceException instead of failing the assertion.
            FrameworkUnitTestAssertion.Assert(OriginalSession.OutputValue.Equals(NewSession.OutputValue), "Value of both the Number box does not matched.");

        }

        /// <summary>
        /// Checks that a SilverSlider keeps its position value across a round trip.
        /// </summary>
        public void SilverSliderSerializationTest()
        {
            String FormId = "0f4183cb-bb17-11e8-9c21-902b34cef3f9";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            String SliderComponentId = "3c8dec79-9fa8-44f9-9dab-f52e7dbeba08";
            SilverSlider OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverSlider>(SliderComponentId);
            SilverSlider NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverSlider>(SliderComponentId);

            DataPair OriginalSession = OriginalSessionInfo.GetServerStateData()[0];
            DataPair NewSession = NewSessionInfo.GetServerStateData()[0];

            // State entry names must match between the original and read copies.
            FrameworkUnitTestAssertion.Assert(OriginalSession.Name == NewSession.Name, "Component Ids of both the Sliders does not matched.");

            // Both values are unboxed as double and compared exactly, so any other boxed numeric
            // type makes the cast throw.
            FrameworkUnitTestAssertion.Assert((double)OriginalSession.OutputValue == (double)NewSession.OutputValue, "Value of both the sliders does not matched.");
        }

        /// <summary>
        /// Checks that a SilverDateTimePicker keeps its value within a two-minute tolerance across
        /// a round trip.
        /// </summary>
        public void SilverDateTimePickerSerializationTest()
        {
            String FormId = "7cf3029f-a2cb-11e7-9c02-902b34cd2d01";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            String DateTimePickerControlComponentId = "3eaa0c38-e541-439d-ba05-df3403a2586b";
            SilverDateTimePicker OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverDateTimePicker>(DateTimePickerControlComponentId);
            SilverDateTimePicker NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverDateTimePicker>(DateTimePickerControlComponentId);

            DataPair OriginalSession = OriginalSessionInfo.GetServerStateData()[0];
            DataPair NewSession = NewSessionInfo.GetServerStateData()[0];

            // The difference is original minus read. Both casts throw InvalidCastException before
            // any assertion if either value is not a DateTime.
            TimeSpan TimeDifference = ((DateTime)OriginalSession.OutputValue) - ((DateTime)NewSession.OutputValue);

            FrameworkUnitTestAssertion.Assert(OriginalSession.Name == NewSession.Name, "Component Ids for the DateTime Picker does not matched.");

            // A negative difference is flipped to get an absolute distance. Without this, any read
            // value later than the original would give a negative TotalMinutes and always pass the
            // check below.
            if (TimeDifference.TotalMinutes < TimeSpan.Zero.TotalMinutes)
            {
                TimeDifference = TimeDifference.Negate();
            }

            // The tolerance is inclusive. For example, original 10:00:00 and read 10:01:30 give
            // -1.5 minutes, negated to 1.5, which passes. A read value of 10:02:30 gives 2.5 and
            // fails.
            bool value = TimeDifference.TotalMinutes <= 2;

            FrameworkUnitTestAssertion.Assert(value, "Value of both the DateTime Picker does not matched.");
        }

        /// <summary>
        /// Checks that a SilverDatePicker keeps its date exactly across a round trip.
        /// </summary>
        public void SilverDatePickerSerializationTest()
        {
            String FormId = "c3ca5522-ae62-11e7-9c03-902b34cd2d01";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            String DatePickerComponentId = "c460296b-0856-42c4-b62e-e1af13c175d7";
            SilverDatePicker OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverDatePicker>(DatePickerComponentId);
            SilverDatePicker NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverDatePicker>(DatePickerComponentId);

            DataPair OriginalSession = OriginalSessionInfo.GetServerStateData()[0];
            DataPair NewSession = NewSessionInfo.GetServerStateData()[0];


            FrameworkUnitTestAssertion.Assert(OriginalSession.Name == NewSession.Name, "Component Ids of both the Date Picker do not match.");

            
            // Unlike the date-time picker there is no tolerance. DateTime.Equals compares ticks,
            // so any shift in time of day fails.
            FrameworkUnitTestAssertion.Assert(((DateTime)OriginalSession.OutputValue).Equals((DateTime)NewSession.OutputValue), "Value of both the Date Picker do not match.");
        }

        /// <summary>
        /// Checks that a SilverCheckBoxList keeps its items, their source values and the checked
        /// ids across a round trip.
        /// </summary>
        public void SilverCheckBoxListSerializationTest()
        {
            String FormId = "d422bb4a-9dd4-11e7-9c02-902b34cd2d01";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);
            String checkBoxListControlComponentId = "b338f846-c1d1-4c96-ad9c-a279ea64f5a8";
            SilverCheckBoxList OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverCheckBoxList>(checkBoxListControlComponentId);
            SilverCheckBoxList NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverCheckBoxList>(checkBoxListControlComponentId);

            // Entry 0's OutputValue is the item array. Each DataPair's Name is an item id and its
            // OutputValue the item's source.
            DataPair[] OriginalSession = (DataPair[])OriginalSessionInfo.GetServerStateData()[0].OutputValue;
            DataPair[] NewSession = (DataPair[])NewSessionInfo.GetServerStateData()[0].OutputValue;

            String[] OriginalSessionIDs = OriginalSession.Select(c => c.Name.ToString()).ToArray();
            String[] NewSessionIDs = NewSession.Select(c => c.Name.ToString()).ToArray();
            FrameworkUnitTestAssertion.Assert(OriginalSessionIDs.AreEqual(NewSessionIDs), "Item Ids of both original and read checkboxlist does not match");

            String[] OriginalSessionSource = OriginalSession.Select(a => a.OutputValue.ToString()).ToArray();
            String[] NewSessionSource = NewSession.Select(a => a.OutputValue.ToString()).ToArray();
            FrameworkUnitTestAssertion.Assert(OriginalSessionSource.AreEqual(NewSessionSource), "Item source value of both original and read checkboxlist does not matched.");

            // Entry 1 lists the checked item ids as strings, and the cast throws if another array
            // type is stored.
            String[] OriginalSessionSelectedIDs = (string[])OriginalSessionInfo.GetServerStateData()[1].OutputValue;
            String[] NewSessionSelectedIDs = (string[])NewSessionInfo.GetServerStateData()[1].OutputValue;

            FrameworkUnitTestAssertion.Assert(OriginalSessionSelectedIDs.AreEqual(NewSessionSelectedIDs), "Selected Item Ids of both original and read checkboxlist does not matched.");
        }
        /// <summary>
        /// Checks that a SilverRadioButtonList keeps its items and selection across a round trip.
        /// </summary>
        public void SilverRadioButtonListSerializationTest()
        {
            String FormId = "8101b3ee-9ea1-11e7-9bec-902b34ce825b";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);
            String RadioButtonListControlComponentId = "53355f11-1d0c-47a5-9a64-4eaf0cce9828";
            SilverRadioButtonList OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverRadioButtonList>(RadioButtonListControlComponentId);
            SilverRadioButtonList NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverRadioButtonList>(RadioButtonListControlComponentId);

            DataPair[] OriginalSession = (DataPair[])OriginalSessionInfo.GetServerStateData()[0].OutputValue;
            DataPair[] NewSession = (DataPair[])NewSessionInfo.GetServerStateData()[0].OutputValue;

            // Compares the first item's name directly. An empty item list in either copy throws
            // IndexOutOfRangeException here, before the full-array comparison below.
            FrameworkUnitTestAssertion.Assert(OriginalSession[0].Name == NewSession[0].Name, "Item Ids for the RadioButtonList do not match.");
            
            // Full id arrays are built as text and compared, covering every item rather than just
            // the first.
            String[] OriginalSessionIDs = OriginalSession.Select(c => c.Name.ToString()).ToArray();
            String[] NewSessionIDs = NewSession.Select(c => c.Name.ToString()).ToArray();
            FrameworkUnitTestAssertion.Assert(OriginalSessionIDs.AreEqual(NewSessionIDs), "Item Ids of both original and read RadioButtonList does not match");

            String[] OriginalSessionSource = OriginalSession.Select(a => a.OutputValue.ToString()).ToArray();
            String[] NewSessionSource = NewSession.Select(a => a.OutputValue.ToString()).ToArray();
            FrameworkUnitTestAssertion.Assert(OriginalSessionSource.AreEqual(NewSessionSource), "Item source value of both original and read RadioButtonList does not matched.");

            // Entry 1 holds the selected id or ids as a string array.
            String[] OriginalSessionSelectedIDs = (string[])OriginalSessionInfo.GetServerStateData()[1].OutputValue;
            String[] NewSessionSelectedIDs = (string[])NewSessionInfo.GetServerStateData()[1].OutputValue;

            FrameworkUnitTestAssertion.Assert(OriginalSessionSelectedIDs.AreEqual(NewSessionSelectedIDs), "Selected Item Ids of both original and read RadioButtonList does not matched.");
        }

        /// <summary>
        /// Checks that a SilverList keeps its items, source values and selection across a round
        /// trip.
        /// </summary>
        public void SilverListSerializationTest()
        {
            String FormId = "56fa758d-a8f7-11e7-9c02-902b34b41aa4";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);
            String ListControlComponentId = "2df13e9d-dd6f-4d37-ba28-4a5b6c4c7535";
            SilverList OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverList>(ListControlComponentId);
            SilverList NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverList>(ListControlComponentId);

            DataPair[] OriginalSession = (DataPair[])OriginalSessionInfo.GetServerStateData()[0].OutputValue;
            DataPair[] NewSession = (DataPair[])NewSessionInfo.GetServerStateData()[0].OutputValue;

            // The first item's names must match, and this throws if either item array is empty.
            FrameworkUnitTestAssertion.Assert(OriginalSession[0].Name == NewSession[0].Name, "Item Ids for the SilverList do not match");

            String[] OriginalSessionIDs = OriginalSession.Select(c => c.Name.ToString()).ToArray();
            String[] NewSessionIDs = NewSession.Select(c => c.Name.ToString()).ToArray();
            FrameworkUnitTestAssertion.Assert(OriginalSessionIDs.AreEqual(NewSessionIDs), "Item Ids of both original and read SilverList does not match");

            // Source values are compared as text, one string per item in stored order.
            String[] OriginalSessionSource = OriginalSession.Select(a => a.OutputValue.ToString()).ToArray();
            String[] NewSessionSource = NewSession.Select(a => a.OutputValue.ToString()).ToArray();
            FrameworkUnitTestAssertion.Assert(OriginalSessionSource.AreEqual(NewSessionSource), "Item source value of both original and read SilverList does not matched.");

            // The selection is read from entry 1 of each copy's server state.
            String[] OriginalSessionSelectedIDs = (string[])OriginalSessionInfo.GetServerStateData()[1].OutputValue;
            String[] NewSessionSelectedIDs = (string[])NewSessionInfo.GetServerStateData()[1].OutputValue;

            FrameworkUnitTestAssertion.Assert(OriginalSessionSelectedIDs.AreEqual(NewSessionSelectedIDs), "Selected Item Ids of both original and read SilverList does not matched.");
        }

        /// <summary>
        /// Checks that a SilverStartFlowButton keeps its single state entry across a round trip.
        /// </summary>
        public void SilverStartFlowButtonSerializationTest()
        {
            String FormId = "f8e1f70f-bc1a-11e8-9c22-902b34cef3f9";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);
            String StartFlowButtonControlComponentId = "454bbfe7-2d0f-473c-a1e5-90d5eaaea34d";
            SilverStartFlowButton OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverStartFlowButton>(StartFlowButtonControlComponentId);
            SilverStartFlowButton NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverStartFlowButton>(StartFlowButtonControlComponentId);

            DataPair OriginalSession = OriginalSessionInfo.GetServerStateData()[0];
            DataPair NewSession = NewSessionInfo.GetServerStateData()[0];

            // The state entry names must match between copies.
            FrameworkUnitTestAssertion.Assert(OriginalSession.Name == NewSession.Name, "Item Ids for the Start Flow Button do not match");
            // The values are compared by their ToString text, so different types with the same
            // text pass. A null OutputValue throws NullReferenceException.
            FrameworkUnitTestAssertion.Assert(OriginalSession.OutputValue.ToString() == NewSession.OutputValue.ToString(), "Selected Item Ids for the Start Flow Button do not match");
        }

        /// <summary>
        /// Checks that a SilverImage keeps its state entry across a round trip.
        /// </summary>
        public void SilverImageSerializationTest()
        {
            String FormId = "abc9135f-b3d5-11e7-9c11-902b34b80ee3";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            String SilverImageComponentId = "4bfd89f9-543b-4230-8304-0c0aa4e79590";
            SilverImage OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverImage>(SilverImageComponentId);
            SilverImage NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverImage>(SilverImageComponentId);

            DataPair OriginalSession = OriginalSessionInfo.GetServerStateData()[0];
            DataPair NewSession = NewSessionInfo.GetServerStateData()[0];

            FrameworkUnitTestAssertion.Assert(OriginalSession.Name == NewSession.Name, "Item Ids for the Silver Image do not match");
            // The image value is compared only as ToString text, not by content or type.
            FrameworkUnitTestAssertion.Assert(OriginalSession.OutputValue.ToString() == NewSession.OutputValue.ToString(), "Values for the Silver Image do not match");
        }

        /// <summary>
        /// Checks that a SilverCompactTag keeps its tag names across a round trip.
        /// </summary>
        public void SilverCompactTagSerializationTest()
        {
            String FormId = "38d3ea91-530b-11e6-a785-b7adfc540708";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            string SilverCompactTagComponentId = "8e9ff5b5-10e7-4af3-abad-31b6a469d060";
            SilverCompactTag OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverCompactTag>(SilverCompactTagComponentId);
            SilverCompactTag NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverCompactTag>(SilverCompactTagComponentId);

            DataPair OriginalSession = OriginalSessionInfo.GetServerStateData()[0];
            DataPair NewSession = NewSessionInfo.GetServerStateData()[0];

            // Names of the single state entries are compared first.
            FrameworkUnitTestAssertion.Assert(OriginalSession.Name == NewSession.Name, "Item Ids for the Silver Compact Tag do not match.");

            // The as cast gives null instead of throwing when OutputValue is not a string array.
            // Indexing below then throws NullReferenceException.
            String[] OriginalSessionTagNames = OriginalSession.OutputValue as string[];
            String[] NewSessionTagNames = NewSession.OutputValue as string[];

            // Only the first tag is compared. For example, tags ["a","b"] against ["a","c"] pass,
            // and an empty tag array throws IndexOutOfRangeException.
            FrameworkUnitTestAssertion.Assert(OriginalSessionTagNames[0] == NewSessionTagNames[0], "Tag Names of the Silver Compact Tags do not match.");
        }

        /// <summary>
        /// Checks that a SilverFileUpload keeps its state entry name across a round trip. The value
        /// itself is not compared.
        /// </summary>
        public void SilverFileUploadSerializationTest()
        {
            String FormId = "d5da6e1c-c461-11e7-9c12-902b34b80ee3";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            string SilverFileUploadComponentId = "f4d047c3-c248-4e91-9759-e6d542e40490";
            SilverFileUpload OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverFileUpload>(SilverFileUploadComponentId);
            SilverFileUpload NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverFileUpload>(SilverFileUploadComponentId);

            DataPair OriginalSession = OriginalSessionInfo.GetServerStateData()[0];
            DataPair NewSession = NewSessionInfo.GetServerStateData()[0];

            // Name equality is the only assertion made on this control.
            FrameworkUnitTestAssertion.Assert(OriginalSession.Name == NewSession.Name, "Item Ids for the SilverFileUpload do not match");
        }

        /// <summary>
        /// Checks that a SilverFileDownload keeps its file name and tag across a round trip.
        /// </summary>
        public void SilverFileDownloadSerializationTest()
        {
            String FormId = "81742cb9-c50d-11e7-9c12-902b34b80ee3";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            String SilverFileDownloadControlComponentId = "8a2f707f-ae66-421a-8d0c-d28ad15299b6";
            SilverFileDownload OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverFileDownload>(SilverFileDownloadControlComponentId);
            SilverFileDownload NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverFileDownload>(SilverFileDownloadControlComponentId);

            // Here entry 0's OutputValue is itself a DataPair rather than an array, and its own
            // OutputValue carries the FileData.
            DataPair OriginalSession = (DataPair)OriginalSessionInfo.GetServerStateData()[0].OutputValue;
            DataPair NewSession = (DataPair)NewSessionInfo.GetServerStateData()[0].OutputValue;

            FrameworkUnitTestAssertion.Assert(OriginalSession.Name == NewSession.Name, "Item Ids for the Silver File Download do not match");

            // The nested value is cast to FileData. The comparisons below read FileName and Tag
            // from it, not the file contents.
            FileData OriginalSessionFileName = (FileData)OriginalSession.OutputValue;
            FileData NewSessionFileName = (FileData)NewSession.OutputValue;

            // File names must match between the two copies.
            FrameworkUnitTestAssertion.Assert(OriginalSessionFileName.FileName == NewSessionFileName.FileName, "File Names of the Silver File Download controls does not matched");

            // Tags are compared with ==, so the result depends on the declared type of Tag.
            FrameworkUnitTestAssertion.Assert(OriginalSessionFileName.Tag == NewSessionFileName.Tag, "File tag of the Silver File Download controls does not matched");
            
        }

        /// <summary>
        /// Checks that a SilverMultiFileUpload keeps its state entry name across a round trip, with
        /// no check on the uploaded files.
        /// </summary>
        public void SilverMultiFileUploadSerializationTest()
        {
            String FormId = "3413def5-30fe-11e8-9bdf-902b34b816c8";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            string SilverMultiFileUploadComponentId = "160934f1-cfd3-4ba8-a782-6fb6bc055fed";
            SilverMultiFileUpload OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverMultiFileUpload>(SilverMultiFileUploadComponentId);
            SilverMultiFileUpload NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverMultiFileUpload>(SilverMultiFileUploadComponentId);

            DataPair OriginalSession = OriginalSessionInfo.GetServerStateData()[0];
            DataPair NewSession = NewSessionInfo.GetServerStateData()[0];

            // Name equality is the only check here.
            FrameworkUnitTestAssertion.Assert(OriginalSession.Name == NewSession.Name, "Component Ids for the Silver Multi File Upload do not match");
        }

        /// <summary>
        /// Checks that a SilverMultiFileDownload keeps its first file's name and tag across a round
        /// trip.
        /// </summary>
        public void SilverMultiFileDownloadSerializationTest()
        {
            String FormId = "ad04badc-326a-11e8-9bdf-902b34b816c8";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            String SilverMultiFileDownloadControlComponentId = "14cda79a-ad45-4abf-b513-ca42ab49594f";
            SilverMultiFileDownload OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverMultiFileDownload>(SilverMultiFileDownloadControlComponentId);
            SilverMultiFileDownload NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverMultiFileDownload>(SilverMultiFileDownloadControlComponentId);

            // Entry 0's OutputValue is an array of DataPairs, each wrapping one FileData.
            DataPair[] OriginalSession = (DataPair[])OriginalSessionInfo.GetServerStateData()[0].OutputValue;
            DataPair[] NewSession = (DataPair[])NewSessionInfo.GetServerStateData()[0].OutputValue;

            // Only the first file is compared, and an empty array in either copy throws
            // IndexOutOfRangeException.
            FrameworkUnitTestAssertion.Assert(OriginalSession[0].Name == NewSession[0].Name, "Item Ids for the Silver Multi File Download do not match");

            // The first pair's value is cast to FileData. Later files in the array are not
            // examined.
            FileData OriginalSessionFileName = (FileData)OriginalSession[0].OutputValue;
            FileData NewSessionFileName = (FileData)NewSession[0].OutputValue;

            // File names and tags of the first file must match.
            FrameworkUnitTestAssertion.Assert(OriginalSessionFileName.FileName == NewSessionFileName.FileName, "File Names of the Silver Multi File Download controls does not matched");

            FrameworkUnitTestAssertion.Assert(OriginalSessionFileName.Tag == NewSessionFileName.Tag, "File tag of the Silver Multi File Download controls does not matched");
        }

        /// <summary>
        /// Checks that a SilverDynamicDataGrid keeps its first row id and first selected id across
        /// a round trip.
        /// </summary>
        public void SilverDynamicDataGridSerializationTest()
        {
            string FormId = "c21c8f20-a9c1-11e7-9c20-902b34b3b5cb";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            String SilverDynamicDataGridControlComponentId = "d89899be-08f8-4779-a608-3f2ddd21ba62";
            SilverDynamicDataGrid OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverDynamicDataGrid>(SilverDynamicDataGridControlComponentId);
            SilverDynamicDataGrid NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverDynamicDataGrid>(SilverDynamicDataGridControlComponentId);

            // Entry 0's OutputValue holds the grid rows as a DataPair array.
            DataPair[] OriginalSession = (DataPair[])OriginalSessionInfo.GetServerStateData()[0].OutputValue;
            DataPair[] NewSession = (DataPair[])NewSessionInfo.GetServerStateData()[0].OutputValue;

            // Only the first row's name is compared. An empty row array throws.
            FrameworkUnitTestAssertion.Assert(OriginalSession[0].Name == NewSession[0].Name, "Item Ids for the Silver Dynamic Data Grid do not match");

            // Entry 1 holds the selected ids as a string array.
            string[] OriginalSessionIds = (string[])OriginalSessionInfo.GetServerStateData()[1].OutputValue;
            string[] NewSessionIds = (string[])NewSessionInfo.GetServerStateData()[1].OutputValue;

            // Only the first selected id is compared, so the test needs at least one selected row
            // in the form's session.
            FrameworkUnitTestAssertion.Assert(OriginalSessionIds[0] == NewSessionIds[0], "Selected Item Ids for the Silver Dynamic Data Grid do not match");
        }

        /// <summary>
        /// Checks that a SilverAdvancedDataGrid keeps its row ids and selected ids across a round
        /// trip.
        /// </summary>
        public void SilverAdvancedDataGridSerializationTest()
        {
            String FormId = "b0685166-bb2e-11e8-9c21-902b34cef3f9";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            String SilverAdvancedDataGridControlComponentId = "8423339e-2be0-4e88-876e-dfc994b96128";
            SilverAdvancedDataGrid OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverAdvancedDataGrid>(SilverAdvancedDataGridControlComponentId);
            SilverAdvancedDataGrid NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverAdvancedDataGrid>(SilverAdvancedDataGridControlComponentId);

            // Rows come from entry 0's OutputValue as a DataPair array.
            DataPair[] OriginalSession = (DataPair[])OriginalSessionInfo.GetServerStateData()[0].OutputValue;
            DataPair[] NewSession = (DataPair[])NewSessionInfo.GetServerStateData()[0].OutputValue;

            // The first-row check throws if either row array is empty, before the full comparison
            // runs.
            FrameworkUnitTestAssertion.Assert(OriginalSession[0].Name == NewSession[0].Name, "Item Ids for the SilverAdvancedDataGrid do not match.");

            // All row ids are compared as text. Row values are not compared in this test.
            String[] OriginalSessionIDs = OriginalSession.Select(c => c.Name.ToString()).ToArray();
            String[] NewSessionIDs = NewSession.Select(c => c.Name.ToString()).ToArray();
            FrameworkUnitTestAssertion.Assert(OriginalSessionIDs.AreEqual(NewSessionIDs), "Item Ids of both original and read AdvancedDataGrid does not match");

            // The selection array from entry 1 is compared in full with AreEqual.
            String[] OriginalSessionSelectedIDs = (string[])OriginalSessionInfo.GetServerStateData()[1].OutputValue;
            String[] NewSessionSelectedIDs = (string[])NewSessionInfo.GetServerStateData()[1].OutputValue;

            FrameworkUnitTestAssertion.Assert(OriginalSessionSelectedIDs.AreEqual(NewSessionSelectedIDs), "Selected Item Ids of both original and read AdvancedDataGrid does not matched.");
        }

        /// <summary>
        /// Checks that a SilverDocumentViewer keeps its document value across a round trip.
        /// </summary>
        public void SilverDocumentViewerSerializationTest()
        {
            String FormId = "0c541470-bb1b-11e8-9c21-902b34cef3f9";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);
            String DocumentViewerControlComponentId = "93fa614e-b3f2-4b75-8e9c-c8dfccd85e15";
            SilverDocumentViewer OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverDocumentViewer>(DocumentViewerControlComponentId);
            SilverDocumentViewer NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverDocumentViewer>(DocumentViewerControlComponentId);

            DataPair OriginalSession = OriginalSessionInfo.GetServerStateData()[0];
            DataPair NewSession = NewSessionInfo.GetServerStateData()[0];

            // The two copies' entry names must match.
            FrameworkUnitTestAssertion.Assert(OriginalSession.Name == NewSession.Name, "Item Ids for the Document Viewer do not match.");

            // A direct string cast throws InvalidCastException for non-string values. A null stays
            // null, and == then compares null with the other copy's value.
            string OriginalSessionDocument = (string)OriginalSession.OutputValue;
            string NewSessionDocument = (string)NewSession.OutputValue;

            // String == compares text by value, so two equal document strings pass even if they
            // are different instances.
            FrameworkUnitTestAssertion.Assert(OriginalSessionDocument == NewSessionDocument, "DocumentIds of the Silver Document Viewer controls does not matched.");
        }

        /// <summary>
        /// Checks that a MergeEditor keeps its string value across a round trip.
        /// </summary>
        public void MergeEditorSerializationTest()
        {
            string FormId = "e1de4a9e-bb1b-11e8-9c21-902b34cef3f9";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);
            String MergeEditorControlComponentId = "380134e0-1905-4c92-9674-a4ed97aeeb1a";
            MergeEditor OriginalSessionInfo = formSessionInfo.GetControlByComponentId<MergeEditor>(MergeEditorControlComponentId);
            MergeEditor NewSessionInfo = newFormSessionInfo.GetControlByComponentId<MergeEditor>(MergeEditorControlComponentId);

            DataPair OriginalSession = OriginalSessionInfo.GetServerStateData()[0];
            DataPair NewSession = NewSessionInfo.GetServerStateData()[0];

            // The single state entry's name must match between copies.
            FrameworkUnitTestAssertion.Assert(OriginalSession.Name == NewSession.Name, "Item Ids for the Merge Editor do not match");

            // The value is cast straight to string, with the same null and cast behavior as the
            // document viewer test.
            string OriginalSessionFileId = (string)OriginalSession.OutputValue;
            string NewSessionFileId = (string)NewSession.OutputValue;

            // The two values must be equal strings.
            FrameworkUnitTestAssertion.Assert(OriginalSessionFileId == NewSessionFileId, "Value of the merge editor controls does not matched.");
        }

        /// <summary>
        /// Checks that a SilverImageGallery keeps its first image's file name and type across a
        /// round trip.
        /// </summary>
        public void SilverImageGallerySerializationTest()
        {
            String FormId = "64372bee-ebcd-11e7-9bf4-902b34ce825b";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);
            String ImageGalleryComponentId = "ac12aa89-66d2-4ef0-b0ce-c575b4d8d978";
            SilverImageGallery OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverImageGallery>(ImageGalleryComponentId);
            SilverImageGallery NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverImageGallery>(ImageGalleryComponentId);

            DataPair OriginalSession = OriginalSessionInfo.GetServerStateData()[0];
            DataPair NewSession = NewSessionInfo.GetServerStateData()[0];

            // The state entry names must match between the copies.
            FrameworkUnitTestAssertion.Assert(OriginalSession.Name == NewSession.Name, "Item Ids for the Image Gallery do not match");

            // The gallery value is a FileData array in a single state entry, not a DataPair array.
            FileData[] OriginalSessionFileData = (FileData[])OriginalSession.OutputValue;
            FileData[] NewSessionFileData = (FileData[])NewSession.OutputValue;

            // Only element 0 is compared, so a gallery with no images throws
            // IndexOutOfRangeException. Extra or changed later images go unnoticed.
            FrameworkUnitTestAssertion.Assert(OriginalSessionFileData[0].FileName == NewSessionFileData[0].FileName, "File names of the Silver Image Gallery controls does not matched");
            FrameworkUnitTestAssertion.Assert(OriginalSessionFileData[0].FileType == NewSessionFileData[0].FileType, "File types of the Silver Image Gallery controls does not matched");
        }

        /// <summary>
        /// Checks that a SilverCSVEditor keeps its file's name, type and length across a round
        /// trip.
        /// </summary>
        public void SilverCSVEditorSerializationTest()
        {
            String FormId = "3c82e90a-088c-11e7-9be8-902b34b3f4ae";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            String CSVEditorControlComponentId = "9b3551db-667a-48f2-ad97-fafc9079e434";
            SilverCSVEditor OriginalSessionInfo = formSessionInfo.GetControlByComponentId<SilverCSVEditor>(CSVEditorControlComponentId);
            SilverCSVEditor NewSessionInfo = newFormSessionInfo.GetControlByComponentId<SilverCSVEditor>(CSVEditorControlComponentId);

            DataPair OriginalSession = OriginalSessionInfo.GetServerStateData()[0];
            DataPair NewSession = NewSessionInfo.GetServerStateData()[0];

            // The state entry names must match between the copies.
            FrameworkUnitTestAssertion.Assert(OriginalSession.Name == NewSession.Name, "Item Ids for the CSVEDitor do not match");

            // The editor's value is a single FileData in entry 0.
            FileData OriginalSessionFile = (FileData)OriginalSession.OutputValue;
            FileData NewSessionFile = (FileData)NewSession.OutputValue;

            FrameworkUnitTestAssertion.Assert(OriginalSessionFile.FileName == NewSessionFile.FileName, "File Names of the CSVEditor controls does not matched");
            FrameworkUnitTestAssertion.Assert(OriginalSessionFile.FileType == NewSessionFile.FileType, "File types of the CSVEditor controls does not matched");
            // Length is compared as a value, but the file contents themselves are not compared.
            FrameworkUnitTestAssertion.Assert(OriginalSessionFile.Length == NewSessionFile.Length, "File length of the CSVEditor controls does not matched");
        }

        /// <summary>
        /// Checks that a JSBasedFormDataComponent keeps its first data field across a round trip.
        /// </summary>
        public void JSBasedFormDataComponentSerializationTest()
        {
            String FormId = "251050d4-acf5-11e8-b113-e0d55e9239a6";
            FormSessionInfo formSessionInfo = GetFormSessionInfo(FormId);
            FormSessionInfo newFormSessionInfo = GetReadFormSessionInfo(formSessionInfo);

            String JSBasedFormDataComponentId = "ecca3edc-f16c-4532-8eb6-bee267af41c0";
            JSBasedFormDataComponent OriginalSessionInfo = formSessionInfo.GetControlByComponentId<JSBasedFormDataComponent>(JSBasedFormDataComponentId);
            JSBasedFormDataComponent NewSessionInfo = newFormSessionInfo.GetControlByComponentId<JSBasedFormDataComponent>(JSBasedFormDataComponentId);

            DataPair OriginalSession = OriginalSessionInfo.GetServerStateData()[0];
            DataPair NewSession = NewSessionInfo.GetServerStateData()[0];

            // The state entry names must match between the copies.
            FrameworkUnitTestAssertion.Assert(OriginalSession.Name == NewSession.Name, "Item Ids for the JSBasedFormData Control do not match");

            // The entry's OutputValue holds a nested DataPair array of the component's data
            // fields.
            DataPair[] OriginalSessionData = (DataPair[])OriginalSession.OutputValue;
            DataPair[] NewSessionData = (DataPair[])NewSession.OutputValue;

            FrameworkUnitTestAssertion.Assert(OriginalSessionData[0].Name == NewSessionData[0].Name, "Names of the JSBasedFormData Control controls does not matched");
            // The first field's value is compared as ToString text. A null value or an empty field
            // array throws before the assertion.
            FrameworkUnitTestAssertion.Assert(OriginalSessionData[0].OutputValue.ToString() == NewSessionData[0].OutputValue.ToString(), "Value of the JSBasedFormData Control controls does not matched");
        }

        /// <summary>
        /// Serializes the whole session and reads it back, checks the session-level fields, and
        /// returns the read copy for the control-level tests.
        /// </summary>
        private FormSessionInfo GetReadFormSessionInfo(FormSessionInfo formSessionInfo)
        {
            // WritableHelper.Write turns the full session, including controls and form data, into
            // a byte array.
            byte[] SerializedData = WritableHelper.Write(formSessionInfo);

            // The bytes are read back into a new FormSessionInfo held in OriginalFormSessionInfo.
            // This read copy is what the method returns.
            FormSessionInfo OriginalFormSessionInfo = WritableHelper.Read<FormSessionInfo>(SerializedData);

            // The identity fields are compared one by one between the live session and the read
            // copy.
            FrameworkUnitTestAssertion.Assert(formSessionInfo.FormSessionInfoID == OriginalFormSessionInfo.FormSessionInfoID, "FormSessionInfoID does not match");
            FrameworkUnitTestAssertion.Assert(formSessionInfo.FormId == OriginalFormSessionInfo.FormId, "FormId does not match");
            FrameworkUnitTestAssertion.Assert(formSessionInfo.FlowTrackingId == OriginalFormSessionInfo.FlowTrackingId, "FormSessionInfoID does not match");
            FrameworkUnitTestAssertion.Assert(formSessionInfo.StepTrackingId == OriginalFormSessionInfo.StepTrackingId, "FormSessionInfoID does not match");
            // CurrentInstruction and FormSurface only need to be non-null after reading. Their
            // contents are not compared here.
            FrameworkUnitTestAssertion.Assert(OriginalFormSessionInfo.CurrentInstruction != null, "Current Instruction was not fetched");
            FrameworkUnitTestAssertion.Assert(OriginalFormSessionInfo.FormSurface != null, "FormSurface was not created");
            // Only the number of FormData entries is compared, so reordered or altered entries of
            // the same count pass this check.
            FrameworkUnitTestAssertion.Assert(OriginalFormSessionInfo.FormData.Length == formSessionInfo.FormData.Length, "Form Data is not correctly restored");
            // Callers use the returned copy as newFormSessionInfo and look up controls on it by
            // component id.
            return OriginalFormSessionInfo;
        }
    }
}
