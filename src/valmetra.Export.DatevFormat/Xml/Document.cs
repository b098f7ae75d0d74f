/*
 * Maps a DATEV archive document to XML through XmlSerializer attributes: an archive root with a
 * header and a list of document entries, each with a description, a guid attribute and a file
 * extension element. Constant values come from getters paired with empty setters, because
 * XmlSerializer only writes public properties that can be both read and set. Any value that is
 * assigned, or read back during deserialization, is discarded.
 */
using System;
using System.Xml.Serialization;

namespace valmetra.Export.DatevFormat.Xml
{
    #region Document v4.0
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.datev.de/bedi/tps/document/v04.0")]
    [XmlRoot(Namespace = "http://xml.datev.de/bedi/tps/document/v04.0", IsNullable=false, ElementName="archive")]
    public class Archive
    {
        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string SchemaLocation { get => "http://xml.datev.de/bedi/tps/document/v04.0 Document_v040.xsd"; set { } }

        [XmlElement("header")]
        public ArchiveHeader Header { get; set; }

        /// <summary>
        /// With only XmlArrayItem given, the array is wrapped in an element named after the
        /// property, content, and each entry is written as a document element.
        /// </summary>
        [XmlArrayItem("document", IsNullable = false, ElementName = "document")]
        public ArchiveDocument[] content { get; set; }

        [XmlAttribute(AttributeName ="version")]
        public string Version { get => "4.0"; set {  } }

        [XmlAttribute(AttributeName = "generatingSystem")]
        public string GeneratingSystem { get => "W4"; set {  } }

    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.datev.de/bedi/tps/document/v04.0")]
    public class ArchiveHeader
    {
        /// <summary>
        /// The getter runs on every read, so each serialization stamps the current local time in
        /// sortable form, such as 2024-01-31T14:05:09, without a time-zone offset.
        /// </summary>
        [XmlElement("date")]
        public string Date { get => DateTime.Now.ToString("s"); set {  } }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.datev.de/bedi/tps/document/v04.0")]
    public class ArchiveDocument
    {
        #region ArchiveDocument v4.0 Properties
        // element mit XML-Code entspricht der mitgeliferten xsd-Datei "Document_v040.xsd"

        /// <remarks/>
        [XmlElement("description")]
        public string Description { get; set; } // Erste Beschreibung (Text1)

        /// <remarks/>
        [XmlElement("extension")]
        public ArchiveDocumentExtension Extension { get; set; }

        /// <remarks/>
        [XmlAttribute(AttributeName = "guid")]
        public string Guid { get; set; }
        #endregion
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.datev.de/bedi/tps/document/v04.0")]
    public class ArchiveDocumentExtension
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "type", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string Type { get => "File"; set {  } }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "name")]
        public string Name { get; set; }
    }



    #endregion Document v4.0
}
