/*
 * Backs a property-grid page with three independent pickers. Choosing a value from SmartPhones,
 * GamingPhones or Mobiles through Phones, GamePhone or MobilePhones fills a block of read-out
 * properties from fixed per-model tables. Each picker setter stores its choice and calls one
 * lookup method per derived property. Most lookups return a value; a few void ones fill a private
 * option list plus its current pick themselves. The setter then raises PropertyChanged for every
 * derived name so bound views refresh. The lookups switch on the exact model strings returned by
 * the hidden list properties, so the two must stay in step, while identity and folder membership
 * come from AbstractFolderEntity through Id, FolderId and EntityName.
 */
using TorveNor;
using TorveNor.ServiceLayer;
using System.ComponentModel;
using System;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Utilities.validation.Rules;
using TorveNor.Utilities.validation;
using TorveNor.Data.ORMapper;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid
{
	/// <summary>
	/// Declares the two extra dialog groups, both shown expanded. GamePhone and MobilePhones place
	/// their properties into these groups by repeating the same category strings in
	/// PropertyClassification.
	/// </summary>
	[CategoryInDialog(new string[] { "Gaming Phones" }, InDialog =true, Collapsed =false)]
	[CategoryInDialog(new string[] { "Mobile Company" }, InDialog =true, Collapsed =false)]
	public class UpdateProperty : AbstractFolderEntity, INotifyPropertyChanged
	{

		// Primary key for the OR mapper; hidden from the grid but still a data member, so it is
		// serialized.
		[ORMPrimaryKeyField()]
		[PropertyHidden]
		[DataMember]
		public string Id
		{
			get;
			set;
		}

		// Exposes the base class's EntityFolderID under a serializable name; reads and writes pass
		// straight through and raise no change notification.
		[PropertyHidden]
		[DataMember]
		public string FolderId
		{
			get
			{
				return this.EntityFolderID;
			}
			set
			{
				this.EntityFolderID = value;
			}
		}


		// Overridden to attach grid placement and a required-value rule, and to raise
		// PropertyChanged after the base stores the name.
		[DataMember()]
		[PropertyClassification(new string[] { "Data" }, "Name", -100)]
		[EmptyStringRule("Name is Required")]
		public override string EntityName
		{
			get
			{
				return base.EntityName;
			}
			set
			{
				base.EntityName = value;
				OnPropertyChanged("EntityName");
			}
		}


		// Option source for the Phones editor, which refers to it by name in its
		// SelectStringEditor attribute. A new array is built on each read. Every entry must appear
		// verbatim as a case label in each Set* lookup below, because switch on string compares
		// ordinally and case-sensitively. An entry without matching cases yields null for every
		// returning lookup.
		[PropertyHidden(true)]
		public string[] SmartPhones
		{
			get
			{
				return new string[] { "One Plus 7 Pro", "Apple Iphone 7", "Huawei P20 lite" };
			}
		}


		// Backing field for Phones; it keeps whatever string was assigned, even one that is not in
		// SmartPhones.
		string selectedPhone;
		[DataMember]
		[NullRule("Phone should be selected", BreakLevel.Fatal)]
		[PropertyClassification(0,"Select Phone", "[Settings]")]
        [SelectStringEditor("SmartPhones",SelectStringEditorType.AsProperty,true)]
        public string Phones
		{
			get
			{
				return selectedPhone;
			}
			// Derives every Settings property from the chosen model. The assignments go through
			// auto-properties that raise nothing, so the batch of OnPropertyChanged calls below is
			// what notifies listeners. SetMemory and SetColor return nothing and write
			// MemoryValues/Memory and ColorValues/Colors themselves. For a value matched by no
			// case, including null, the returning lookups give null, while those two leave the
			// previous lists and picks in place.
			set
			{
				selectedPhone = value;
				Technology = this.SetTechnology(value);
				CPU = SetCPU(value);
					SetMemory(value);
					Camera = SetCamera(value);
				OperatingSystem = SetOS(value);
				Battery = SetBattery(value);
					SetColor(value);
				Sensor = SetSensor(value);
				Resolution = SetResolution(value);
				NFC = SetNFC(value);
				Notch = SetNotch(value);
				CardSlot = SetCardSlot(value);
				Radio = SetRadio(value);
				Bluetooth = SetBluetooth(value);
				Price = SetPrice(value); 
				// Raised only after all values are assigned, so a handler that reads several
				// properties sees them all updated. OperatingSystem also notifies from its own
				// setter, so it is announced twice per change; Phones itself is not announced.
				OnPropertyChanged("Technology");
				OnPropertyChanged("CPU");
				OnPropertyChanged("Memory");
				OnPropertyChanged("Camera");
				OnPropertyChanged("OperatingSystem");
				OnPropertyChanged("Battery");
				OnPropertyChanged("Colors");
				OnPropertyChanged("Sensor");
				OnPropertyChanged("Resolution");
				OnPropertyChanged("NFC");
				OnPropertyChanged("Notch");
				OnPropertyChanged("CardSlot");
				OnPropertyChanged("Radio");
				OnPropertyChanged("Bluetooth");
				OnPropertyChanged("Price");

			}
		}


		[DataMember]
		[PropertyClassification(1, "Technology", "[Settings]")]
		public string[] Technology
		{
			get;
			set;
		}


		[DataMember]
		[PropertyClassification(2, "Processor", "[Settings]")]
		public string CPU
		{
			get;
			set;
		}



		// Current memory option. The editor attribute names MemoryValues by string, so renaming
		// that property requires changing the attribute text too.
		[DataMember]
		[PropertyClassification(3,"Memory","[Settings]")]
		[SelectStringEditor("MemoryValues", SelectStringEditorType.inplace, true)]
		public string Memory
		{
			get;
			set;
		}



		// Option list for Memory, written only by SetMemory; it stays null until a listed phone is
		// chosen.
		private string[] MemoryValues
		{
			get;set;
		}


		[DataMember]
		[PropertyClassification(4,"Camera","[Settings]")]
		public string[] Camera
		{
			get;
			set;
		}

		string operatingSystem;
		[DataMember]
		[EmptyStringRule("Value can not be empty", BreakLevel.Warning)]
		[PropertyClassification(5,"OeratingSystem","[Settings]")]
		public string OperatingSystem
		{
			get { return operatingSystem; }
			// Unlike the other Settings properties, this one notifies from its own setter, so a
			// direct edit also raises PropertyChanged.
			set {
				operatingSystem = value;
				OnPropertyChanged("OperatingSystem");
			}
		}



		[DataMember]
		[PropertyClassification(6,"Battery","[Settings]")]
		public string Battery
		{
			get;
			set;
		}


		[DataMember]
		[PropertyClassification(7,"Avalilable Colors","[Settings]")]
        [SelectStringEditor("ColorValues", SelectStringEditorType.inplace, true)]
        public string Colors
		{
			get;
			set;
		}

		// Option list for Colors, written only by SetColor; it stays null until a listed phone is
		// chosen.
		private string [] ColorValues
		{
			get;set;
		}


		[DataMember]
		[PropertyClassification(8,"Sensor","[Settings]")]
		public string[] Sensor
		{
			get;
			set;
		}


		[DataMember]
		[PropertyClassification(9,"Resolution","[Settings]")]
		public string Resolution
		{
			get;
			set;
		}


		// Nullable, so an unmatched model leaves the flag unknown rather than false; Notch,
		// CardSlot and Radio work the same way.
		[DataMember]
		[PropertyClassification(10,"Nearer Field Communication","[Settings]")]
		public bool? NFC
		{
			get;
			set;
		}



		[DataMember]
		[PropertyClassification(11,"Notch Display","[Settings]")]
		public bool? Notch
		{
			get;
			set;
		}


		[DataMember]
		[PropertyClassification(12,"Card Slot","[Settings]")]
		public bool? CardSlot
		{
			get;
			set;
		}


		[DataMember]
		[PropertyClassification(13,"Radio","[Settings]")]
		public bool? Radio
		{
			get;
			set;
		}


		[DataMember]
		[PropertyClassification(14,"Bluetooth","[Settings]")]
		public string[] Bluetooth
		{
			get;
			set;
		}


		[DataMember]
		[PropertyClassification(15,"Price","[Settings]")]
		public string Price
		{
			get;
			set;
		}


		//-------------------- Set Values---------------------

		string[] SetTechnology(string mobile)
		{
			// Pattern shared by the returning Set* lookups: start from null or a default,
			// overwrite it in the matching case, then return it. With no default branch, a null or
			// unlisted model falls through and returns the initial value instead of throwing.
			string[] sTechnology=null;
			switch (mobile)
			{
				case "One Plus 7 Pro":
					sTechnology =new string[] { "GSM","CDMA","HSPA","LTE"} ;
					break;
				case "Apple Iphone 7":
					sTechnology = new string[] { "GSM","CDMA","HSPA","EVDO","LTE" };
					break;
				case "Huawei P20 lite":
					sTechnology = new string[] { "GSM","HSPA","LTE" };
					break;
			}
			return sTechnology;
		}

		string SetCPU(string mobile)
		{
			string sCPU=null;
			switch (mobile)
			{
				case "One Plus 7 Pro":
					sCPU = "Qualcomm SDM855 Snapdragon 855";
					break;
				case "Apple Iphone 7":
					sCPU = "Apple A10 Fusion";
					break;
				case "Huawei P20 lite":
					sCPU = "Hisilicon Kirin 710";
					break;
			}
			return sCPU;
		}

		 // Fills the option list and preselects one entry, with each index inside its own array (2
		 // of 3, 1 of 3, 0 of 2). Editing a list must keep its index below the new length, or the
		 // assignment throws IndexOutOfRangeException. Example: the first SmartPhones entry loads
		 // three options and selects the third.
		 void SetMemory(string mobile)
		{
			switch (mobile)
			{
				case "One Plus 7 Pro":
					MemoryValues = new string[] {  "8GB RAM - 256GB Storage", "12GB RAM - 256GB Storage", "6GB RAM - 128GB Storage" };
					Memory = MemoryValues[2];
					break;
				case "Apple Iphone 7":
					MemoryValues =new string[] { "2GB RAM - 32GB Storage", "2GB RAM - 128GB Storage", "2GB RAM - 256GB Storage" } ;
					Memory = MemoryValues[1];
					break;
				case "Huawei P20 lite":
					MemoryValues = new string[] { "4GB RAM - 64GB Storage", "4GB RAM - 128GB Storage" };
					Memory = MemoryValues[0];
					break;

			}
		}

		string[] SetCamera(string mobile)
		{
			string[] sCamera=null;
			switch (mobile)
			{
				case "One Plus 7 Pro":
					sCamera =new string[] { "Rare Camera - 48 MP", "Front Camera - 16 MP" } ;
					break;
				case "Apple Iphone 7":
					sCamera =new string[] { "Rare Camera - 12 MP", "Front Camera - 7 MP" } ;
					break;
				case "Huawei P20 lite":
					sCamera = new string[] { "Rare Camera - 16 MP", "Front Camera - 16 MP" };
					break;
			}
			return sCamera;
		}

		string SetOS(string mobile)
		{
			string sOS=null;
			switch (mobile)
			{
				case "One Plus 7 Pro":
					sOS ="Android 9.0 (Pie)";
					break;
				case "Apple Iphone 7":
					sOS = "iOS 10.0.1";
					break;
				case "Huawei P20 lite":
					sOS = "Android 9.0 (Pie)";
					break;
			}
			return sOS;
		}

		string SetBattery(string mobile)
		{
			string sBattery=null;
			switch (mobile)
			{
				case "One Plus 7 Pro":
					sBattery ="4000 mAh";
					break;
				case "Apple Iphone 7":
					sBattery = "1960 mAh";
					break;
				case "Huawei P20 lite":
					sBattery = "4000 mAh";
					break;
			}
			return sBattery;
		}

		 // Same shape as SetMemory: it writes ColorValues and Colors directly instead of
		 // returning. The second SmartPhones entry loads six colours and selects index 4, the
		 // fifth. An unmatched model changes neither property.
		 void SetColor(string mobile)
		{
			switch (mobile)
			{
				case "One Plus 7 Pro":
					ColorValues =new string[] { "Mirror Grey", "Almond", "Nebula Blue" } ;
					Colors = ColorValues[2];

					break;
				case "Apple Iphone 7":
					ColorValues =new string[] { "Jet Black", "Black", "Silver", "Gold", "Rose Gold", "Red" } ;
					Colors = ColorValues[4];
					break;
				case "Huawei P20 lite":
					ColorValues = new string[] { "Midnight Black", "Crush Blue", "Charming Red" };
					Colors = ColorValues[1];
					break;
			}
		}

		string[] SetSensor(string mobile)
		{
			string[] sSensor=null;
			switch (mobile)
			{
				case "One Plus 7 Pro":
					sSensor =new string[] { "Fingerprint (Under Display)", "Accelerometer", "Gyro", "Proximity", "Compass" } ;
					
					break;
				case "Apple Iphone 7":
					sSensor =new string[] { "Fingerprint (Front Mounted)", "Accelerometer", "Gyro", "Proximity", "Compass", "Barometer" } ;
					
					break;
				case "Huawei P20 lite":
					sSensor = new string[] { "Fingerprint (Rear Mounted)", "Accelerometer", "Gyro", "Proximity", "Compass" };
				
					break;
			}
			return sSensor;
		}

		string SetResolution(string mobile)
		{
			string sResolution=null;
			switch (mobile)
			{
				case "One Plus 7 Pro":
					sResolution = "1440 x 3120 pixels";

					break;
				case "Apple Iphone 7":
					sResolution = "750 x 1334 pixels";

					break;
				case "Huawei P20 lite":
					sResolution = "1080 x 2310 pixels";
					
					break;
			}
			return sResolution;
		}

		 // Returns bool?, so the fall-through value is null and the grid shows no value rather
		 // than false.
		 bool? SetNFC(string mobile)
		{
			bool? sNFC=null;
			switch (mobile)
			{
				case "One Plus 7 Pro":
					sNFC =true;
					break;
				case "Apple Iphone 7":
					sNFC = true;
					break;
				case "Huawei P20 lite":
					sNFC =false;
					break;
			}
			return sNFC;
		}

		bool? SetNotch(string mobile)
		{
			bool? sNotch=null;
			switch (mobile)
			{
				case "One Plus 7 Pro":
					sNotch =true;
					break;
				case "Apple Iphone 7":
					sNotch =false;
					break;
				case "Huawei P20 lite":
					sNotch = true;
					break;
			}
			return sNotch;
		}



		bool? SetCardSlot(string mobile)
		{
			bool? sCardSlot=null;
			switch (mobile)
			{
				case "One Plus 7 Pro":
					sCardSlot =false;
					break;
				case "Apple Iphone 7":
					sCardSlot =false;
					break;
				case "Huawei P20 lite":
					sCardSlot = true;
					break;
			}
			return sCardSlot;
		}

		bool? SetRadio(string mobile)
		{
			bool? sRadio=null;
			switch (mobile)
			{
				case "One Plus 7 Pro":
					sRadio =false;
					break;
				case "Apple Iphone 7":
					sRadio =false;
					break;
				case "Huawei P20 lite":
					sRadio = true;
					break;
			}
			return sRadio;
		}

		string[] SetBluetooth(string mobile)
		{
			string[] sBluetooth=null;
			switch (mobile)
			{
				case "One Plus 7 Pro":
					sBluetooth= new string[] { "5.0", "A2DP", "LE", "aptX HD" } ;
					break;
				case "Apple Iphone 7":
					sBluetooth =new string[] {"4.2","A2DP","LE" } ;
					break;
				case "Huawei P20 lite":
					sBluetooth=new string[] { "5.0", "A2DP", "LE","EDR","aptX HD" } ;
					break;
			}
			return sBluetooth;
		}


		 // Returns a preformatted display string that includes its currency sign, not a number.
		 string SetPrice(string mobile)
		{
			string sPrice=null;
			switch (mobile)
			{
				case "One Plus 7 Pro":
					sPrice ="₹ 52,999.00";
					break;
				case "Apple Iphone 7":
					sPrice = "₹ 38,999.00";
					break;
				case "Huawei P20 lite":
					sPrice = "₹ 20,999.00";
					break;
			}
			return sPrice;
		}




		//---------------------------Gaming phones-------------
		[PropertyHidden(true)]
		public string[] GamingPhones
		{
			// Option source for GamePhone; each model string must match the case labels in the
			// gaming lookups below exactly.
			get
			{
				return new string[] { "Asus ROG", "Razer Phone 2", "ZTE nubia Red Magic Mars" };
			}
		}


		string selectedGamePhone;
		[DataMember]
		[PropertyClassification(new string[] { "Gaming Phones" },"Phones",1)]
		[SelectStringEditor("GamingPhones", SelectStringEditorType.AsProperty, true)]
		public string GamePhone
		{
			get
			{
				return selectedGamePhone;
			}
			// Follows the same pattern as Phones for the Gaming Phones group. SetVideoQuality,
			// SetWLAN and SetSpeedValues are void and fill their private option list and current
			// pick directly. AudioJack and GPS are plain bool and ReleasedDate is a DateTime, so
			// an unmatched model sets them to false and default(DateTime) rather than null.
			set
			{
				selectedGamePhone = value;
				ReleasedDate = SetReleasedDate(value);
					BuildBody = SetBuildBody(value);
					Weight = SetWeight(value);
					DisplayType = SetDisplayType(value);
					Size = SetSize(value);
					Chipset = SetChipset(value);
						SetVideoQuality(value);
					AudioJack = SetAudioJack(value);
					Charging = SetCharging(value);
					SetWLAN(value); 
					Protection = SetProtection(value);
					LoudSpeaker = SetLoudSpeaker(value);
					SetSpeedValues(value); 
					GPS = SetGPS(value);
					PriceInDollar = SetPriceInDollar(value); 
				OnPropertyChanged("ReleasedDate");
				OnPropertyChanged("BuildBody");
				OnPropertyChanged("Weight");
				OnPropertyChanged("DisplayType");
				OnPropertyChanged("Size");
				OnPropertyChanged("Chipset");
				OnPropertyChanged("VideoQuality");
				OnPropertyChanged("AudioJack");
				OnPropertyChanged("Charging");
				OnPropertyChanged("WLAN");
				OnPropertyChanged("Protection");
				OnPropertyChanged("LoudSpeaker");
				OnPropertyChanged("Speed");
				OnPropertyChanged("GPS");
				OnPropertyChanged("PriceInDollar");
			}
		}


		// Non-nullable: before any gaming phone is chosen, or for an unlisted one, it holds
		// default(DateTime), which is DateTime.MinValue.
		[DataMember]
		[PropertyClassification(new string[] { "Gaming Phones" },"Released Date",2)]
		public DateTime ReleasedDate
		{
			get;
			set;
		}


		[DataMember]
		[PropertyClassification(new string[] { "Gaming Phones" }, "Build Body", 3)]
		public string BuildBody
		{
			get;
			set;
		}



		[DataMember]
		[PropertyClassification(new string[] { "Gaming Phones" },"Weight",4)]
		public string Weight
		{
			get;
			set;
		}



		[DataMember]
		[PropertyClassification(new string[] { "Gaming Phones" }, "Display Type", 5)]
		public string DisplayType
		{
			get;
			set;
		}



		[DataMember]
		[PropertyClassification(new string[] { "Gaming Phones" }, "Screen Size", 6)]
		public string Size
		{
			get;
			set;
		}



		[DataMember]
		[PropertyClassification(new string[] { "Gaming Phones" },"Chipset",7)]
		public string Chipset
		{
			get;
			set;
		}



		[DataMember]
		[PropertyClassification(new string[] { "Gaming Phones" },"Video Quality",8)]
		[SelectStringEditor("VideoQualityValues", SelectStringEditorType.inplace, true)]
		public string VideoQuality
		{
			get;
			set;
		}

		// Option list for VideoQuality, written only by SetVideoQuality.
		private string[] VideoQualityValues
		{
			get;set;
		}


		[DataMember]
		[PropertyClassification(new string[] { "Gaming Phones" },"3.5mm Audio Jack",9)]
		public bool AudioJack
		{
			get;
			set;
		}



		[DataMember]
		[PropertyClassification(new string[] { "Gaming Phones" },"Charging",10)]
		public string Charging
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[] { "Gaming Phones" },"Wireless LAN",11)]
		[SelectStringEditor("WLAN_Values", SelectStringEditorType.inplace, true)]
		public string WLAN
		{
			get;
			set;
		}
		// Option list for WLAN, written only by SetWLAN.
		private string[] WLAN_Values
		{
			get;set;
		}


		[DataMember]
		[PropertyClassification(new string[] { "Gaming Phones" },"Protection",12)]
		public string Protection
		{
			get;
			set;
		}



		[DataMember]
		[PropertyClassification(new string[] { "Gaming Phones" },"LoudSpeaker",13)]
		public string LoudSpeaker
		{
			get;
			set;
		}





		[DataMember]
		[PropertyClassification(new string[] { "Gaming Phones" },"Network Speed",14)]
		[SelectStringEditor("SpeedValues", SelectStringEditorType.inplace, true)]
		public string Speed
		{
			get;
			set;
		}

		// Option list for Speed, written only by SetSpeedValues.
		private string[] SpeedValues
		{
			get;set;
		}

		[DataMember]
		[PropertyClassification(new string[] { "Gaming Phones" },"Global Positioning System",15)]
		public bool GPS
		{
			get;
			set;
		}



		[DataMember]
		[PropertyClassification(new string[] { "Gaming Phones" },"Price In Dollar",16)]
		public string PriceInDollar
		{
			get;
			set;
		}


		string SetBuildBody(string mobile)
		{
			string buildBody=null;
			switch (mobile)
			{
				case "Asus ROG":
					buildBody = "Front glass (Gorilla Glass 6), back glass (Gorilla Glass 5) & aluminum frame";
					break;
				case "Razer Phone 2":
					buildBody = "Front glass, aluminum body";
					break;
				case "ZTE nubia Red Magic Mars":
					buildBody = "Front glass, aluminum body";
					break;
			}
			return buildBody;
		}

		 // Starts from new DateTime(), which equals DateTime.MinValue, so an unmatched model
		 // returns that value instead of null.
		 DateTime SetReleasedDate(string mobile)
		{
			DateTime released=new DateTime() ;
			switch (mobile)
			{
				case "Asus ROG":
					released =new DateTime(2018, 10, 11);
					break;
				case "Razer Phone 2":
					released =new DateTime(2018, 10, 25);
					break;
				case "ZTE nubia Red Magic Mars":
					released = new DateTime(2018, 12, 15);
					break;
			}
			return released;
		}

		string SetWeight(string mobile)
		{
			string weight=null;
			switch (mobile)
			{
				case "Asus ROG":
					weight ="200 gram";
					break;
				case "Razer Phone 2":
					weight = "220 gram";
					break;
				case "ZTE nubia Red Magic Mars":
					weight = "193 gram";
					break;
			}
			return weight;
		}

		 string SetDisplayType(string mobile)
		{
			string display=null;
			switch (mobile)
			{
				case "Asus ROG":
					display = "AMOLED capacitive touchscreen, 16M colors";
					break;
				case "Razer Phone 2":
					display = "IGZO IPS LCD capacitive touchscreen, 16M colors";
					break;
				case "ZTE nubia Red Magic Mars":
					display = "LTPS IPS LCD capacitive touchscreen, 16M colors";
					break;
			}
			return display;
		}

		 string SetSize(string mobile)
		{
			string size=null;
			switch (mobile)
			{
				case "Asus ROG":
					size ="6.0 inches" ;
					break;
				case "Razer Phone 2":
					size = "5.72 inches";
					break;
				case "ZTE nubia Red Magic Mars":
					size = "6.0 inches";
					break;
			}
			return size;
		}

		 string SetChipset(string mobile)
		{
			string chipset=null;
			switch (mobile)
			{
				case "Asus ROG":
					chipset = "Snapdragon 855";
					break;
				case "Razer Phone 2":
					chipset = "Snapdragon 900";
					break;
				case "ZTE nubia Red Magic Mars":
					chipset = "Snapdragon 845";
					break;
			}
			return chipset;
		}

		// Example: the second GamingPhones entry loads six options and selects index 1,
		// "2160p@60fps"; the third loads two and selects index 0. Each index stays below its
		// array's length, and an unmatched model leaves both properties unchanged.
		void SetVideoQuality(string mobile)
		{
			switch (mobile)
			{
				case "Asus ROG":
					VideoQualityValues= new string[] { "2160p@30fps", "2160p@60fps", "1080p@30fps", "1080p@60fps", "1080p@240fps" };
					VideoQuality = VideoQualityValues[3];
					break;
				case "Razer Phone 2":
					VideoQualityValues =new string[] { "2160p@30fps", "2160p@60fps", "1080p@30fps", "1080p@60fps", "1080p@120fps", "Stereo sound rec" } ;
						VideoQuality = VideoQualityValues[1];
					break;
				case "ZTE nubia Red Magic Mars":
					VideoQualityValues = new string[] { "2160p@30fps", "1080p@30fps" };
					VideoQuality = VideoQualityValues[0];
					break;
			}
		}

		 // Plain bool that defaults to false, so an unlisted model cannot be told apart from one
		 // listed as false; SetGPS behaves the same way.
		 bool SetAudioJack(string mobile)
		{
			bool audio=false ;
			switch (mobile)
			{
				case "Asus ROG":
					audio =true;
					break;
				case "Razer Phone 2":
					audio =false;
					break;
				case "ZTE nubia Red Magic Mars":
					audio = true;
					break;
			}
			return audio;
		}

		 string SetCharging(string mobile)
		{
			string charge=null;
			switch (mobile)
			{
				case "Asus ROG":
					charge ="Fast battery charging 30W (Quick Charge 4+)" ;
					break;
				case "Razer Phone 2":
					charge = "Fast battery charging 18W (Quick Charge 4+)";
					break;
				case "ZTE nubia Red Magic Mars":
					charge = "Fast battery charging 18W";
					break;
			}
			return charge;
		}

		 // All three lists have four entries, and the picks are indexes 3, 1 and 0. An unmatched
		 // model leaves WLAN_Values and WLAN as they were, although GamePhone still announces
		 // WLAN.
		 void SetWLAN(string mobile)
		{
			switch (mobile)
			{
				case "Asus ROG":
					WLAN_Values=new string[] { "Wi-Fi 802.11 a/b/g/n/ac/ad", "Dual-band", "Wi-Fi Direct", "Hotspot" } ;
					WLAN = WLAN_Values[3];
					break;
				case "Razer Phone 2":
					WLAN_Values =new string[] { "Wi-Fi 802.11 a/b/g/n/ac", "Dual-band", "Wi-Fi Direct", "Hotspot" } ;
					WLAN = WLAN_Values[1];
					break;
				case "ZTE nubia Red Magic Mars":
					WLAN_Values = new string[] { "Wi-Fi 802.11 a/b/g/n/ac", "Dual-band", "Wi-Fi Direct", "Hotspot" };
					WLAN = WLAN_Values[0];
					break;
			}
		}

		 string SetProtection(string mobile)
		{
			string protection=null;
			switch (mobile)
			{
				case "Asus ROG":
					protection = "Corning Gorilla Glass 6";
					break;
				case "Razer Phone 2":
					protection = "Corning Gorilla Glass 5, oleophobic coating";
					break;
				case "ZTE nubia Red Magic Mars":
					protection = "Dinorex T2X-1 scratch/shock resistant glass";
					break;
			}
			return protection;
		}

		 string SetLoudSpeaker(string mobile)
		{
			string loud=null;
			switch (mobile)
			{
				case "Asus ROG":
					loud = "Yes with stereo speakers";
					break;
				case "Razer Phone 2":
					loud = "Yes with Dolby Atmos stereo speakers (THX-certified amplifiers)";
					break;
				case "ZTE nubia Red Magic Mars":
					loud = "Yes";
					break;
			}
			return loud;
		}

		 // Each model gets two options, with picks at indexes 0, 1 and 0. An unmatched model
		 // leaves Speed and SpeedValues unchanged, yet GamePhone still raises PropertyChanged for
		 // Speed.
		 void SetSpeedValues(string mobile)
		{
			switch (mobile)
			{
				case "Asus ROG":
					SpeedValues =new string[] { "HSPA 42.2 Mbps", "LTE-A (5CA) Cat18 1200/150 Mbps" } ;
					Speed = SpeedValues[0];
					break;
				case "Razer Phone 2":
					SpeedValues = new string[] { "HSPA 5.76 Mbps", "LTE-A (5CA) Cat18 150 Mbps" };
					Speed = SpeedValues[1];
					break;
				case "ZTE nubia Red Magic Mars":
					SpeedValues = new string[] { "HSPA 42.2 Mbps", "LTE-A (5CA) Cat18 1200 Mbps" };
					Speed = SpeedValues[0];
					break;
			}
		}

		bool SetGPS(string mobile)
		{
			bool gps=false;
			switch (mobile)
			{
				case "Asus ROG":
					gps = true;
					break;
				case "Razer Phone 2":
					gps = false;
					break;
				case "ZTE nubia Red Magic Mars":
					gps = true;
					break;
			}
			return gps;
		}

		string SetPriceInDollar(string mobile)
		{
			string dollar=null;
			switch (mobile)
			{
				case "Asus ROG":
					dollar = "$899.99";
					break;
				case "Razer Phone 2":
					dollar = "$499.99";
					break;
				case "ZTE nubia Red Magic Mars":
					dollar = "$409.00";
					break;
			}
			return dollar;
		}

		[PropertyHidden(true)]
		public string[] Mobiles
		{
			// Option source for MobilePhones; each entry must match a case label in SetCompany, or
			// Company becomes null.
			get
			{
				return new string[] { "Galaxy M40", "Note 7 Pro", "Iphone 6x" };
			}
		}

		string mobile;
		[DataMember]
		[PropertyClassification(new string[] { "Mobile Company" },"Cell Phone",1)]
		[SelectStringEditor("Mobiles", SelectStringEditorType.AsProperty, true)]
		public string MobilePhones
		{
			get
			{
				return mobile;
			}
			// Only Company depends on this picker, so only that name is announced; MobilePhones
			// itself raises no event.
			set
			{
				mobile = value;
				Company = SetCompany(value);
				OnPropertyChanged("Company");
			}
		}

		[DataMember]
		[PropertyClassification(new string[] { "Mobile Company" },"Company",2)]
		public string Company
		{
			get;
			set;
		}

		// A null or unlisted model falls through every case and gives a null Company.
		string SetCompany(string mobile)
		{
			string comp=null;
			switch (mobile)
			{
				case "Galaxy M40":
					comp = "Samsung";
					break;
				case "Note 7 Pro":
					comp = "Redmi/Oneplus";
					break;
				case "Iphone 6x":
					comp = "Apple";
					break;
			}
			return comp;
		}

		// Raised by the three picker setters, EntityName and OperatingSystem; the other
		// auto-properties change silently when set directly.
		public event PropertyChangedEventHandler PropertyChanged;
		// The null-conditional call does nothing when no handler is attached. Calling with no
		// argument sends a null property name, which INotifyPropertyChanged listeners
		// conventionally treat as all properties having changed.
		protected virtual void OnPropertyChanged(string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

	}
}
