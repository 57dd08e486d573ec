using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace PDFCreactiveDoc.Net
{
    /// <summary>
    /// Document attributes read from an XML file, in the form
    /// &lt;atPDFCreactiveXAttributes&gt;&lt;attributes&gt;&lt;atAttributeValPair&gt;&lt;name&gt;..&lt;/name&gt;&lt;value&gt;..&lt;/value&gt;&lt;/atAttributeValPair&gt;..&lt;/attributes&gt;&lt;/atPDFCreactiveXAttributes&gt;
    /// </summary>
    public class atPDFCreactiveXAttributes
    {
        public List<atAttributeValPair> attributes = new List<atAttributeValPair>();

        public static atPDFCreactiveXAttributes load(string aFileName)
        {
            using (FileStream lStream = File.OpenRead(aFileName))
                return (atPDFCreactiveXAttributes)new XmlSerializer(typeof(atPDFCreactiveXAttributes)).Deserialize(lStream);
        }
    }

    /// <summary>
    /// One attribute: a missing name or value reads as an empty string
    /// </summary>
    public class atAttributeValPair
    {
        public string name = "";
        public string value = "";
    }
}
