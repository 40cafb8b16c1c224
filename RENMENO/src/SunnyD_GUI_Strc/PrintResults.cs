/*
 * Defines structs that the XML serializer maps to GUI print settings: which object numbers to
 * print, the project name, the address and letterhead lines, the comment, the logo file, the
 * user-location data and the names of the result layouts.
 */
using RENMENO.SDesign.Data;
namespace SunnyD_GUI_Strc
{
  public struct GUIPrintResults
  {
    /// <summary>
    /// XmlText writes ObjectNo as the text content of the enclosing element rather than as a child
    /// element.
    /// </summary>
    [System.Xml.Serialization.XmlText]
    public SDObjectNo ObjectNo;
  }

 
  public struct StructGUI_DruckOutput
  {
    public string ProjectName;

    /// <summary>
    /// Each array becomes a wrapper element that holds one Text element per string.
    /// </summary>
    [System.Xml.Serialization.XmlArray(ElementName = "Adress")]
    [System.Xml.Serialization.XmlArrayItem(ElementName = "Text")]
    public string[] ClientInfo;

    [System.Xml.Serialization.XmlArray(ElementName = "LetterHead")]
    [System.Xml.Serialization.XmlArrayItem(ElementName = "Text")]
    public string[] UserInfo;

    [System.Xml.Serialization.XmlArray(ElementName = "LetterHeadExtra")]
    [System.Xml.Serialization.XmlArrayItem(ElementName = "Text")]
    public string[] UserInfoExtra;

    [System.Xml.Serialization.XmlElement(ElementName = "Comment")]
    public string Kommentar;

    [System.Xml.Serialization.XmlElement(ElementName = "LogoFile")]
    public string Logo;

    [System.Xml.Serialization.XmlElement(ElementName = "IsUserLocation")]
    public bool IsUserLocation;
    [System.Xml.Serialization.XmlElement(ElementName = "UserLocation")]
    public string UserLocation;


  }
    public struct Struct_GUI_ErgebnisLayout
    {
        /// <summary>
        /// As with ObjectNo, Name is written as the text content of the element.
        /// </summary>
        [System.Xml.Serialization.XmlText]
        public ErgWertGUI Name;
    }   
}
