// Stand-in for the platform's type TorveNor.ServiceLayer.Services.CMS.Content.ContentData.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.CMS.Content
{
    /// <summary>
    /// The content of a CMS page: data that extends the page's folder (keyed by the folder's id,
    /// entity_id): its title, its HTML and text parts and the addresses of its files.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.CMS.Content")]
    [ORMEntity("cms_content")]
    public class ContentData : AbstractEntityExtensionData
    {
        [DataMember]
        [ORMField]
        public string Title { get; set; }

        [DataMember]
        [ORMField(typeof(TextFieldConverter))]
        public string ContentData1 { get; set; }

        [DataMember]
        [ORMField(typeof(TextFieldConverter))]
        public string ContentData2 { get; set; }

        [DataMember]
        [ORMField(typeof(TextFieldConverter))]
        public string ContentData3 { get; set; }

        [DataMember]
        [ORMField(typeof(TextFieldConverter))]
        public string ContentData4 { get; set; }

        [DataMember]
        [ORMField(typeof(TextFieldConverter))]
        public string ContentData5 { get; set; }

        [DataMember]
        [ORMField(typeof(TextFieldConverter))]
        public string ContentData6 { get; set; }

        [DataMember]
        [ORMField(typeof(TextFieldConverter))]
        public string ContentData7 { get; set; }

        [DataMember]
        [ORMField]
        public string FileUrl1 { get; set; }

        [DataMember]
        [ORMField]
        public string FileUrl2 { get; set; }

        [DataMember]
        [ORMField]
        public string FileUrl3 { get; set; }

        [DataMember]
        [ORMField]
        public string FileUrl4 { get; set; }

        [DataMember]
        [ORMField]
        public string FileUrl5 { get; set; }
    }
}
