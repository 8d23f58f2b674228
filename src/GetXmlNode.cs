using System.Xml;
using UnityEngine;
using UnityEngine.UI;
public class GetXmlNode : MonoBehaviour
{
    public Text showtext;
    private string xmlText;
    public TextAsset GameAsset = null;

    // Use this for initialization
    void Start()
    {
        //讀取XML並解析
        XmlDocument txtXML = new XmlDocument();
        // GameAsset must be assigned in the inspector; LoadXml throws if the text is not
        // well-formed XML, and no node is logged then.
        txtXML.LoadXml(GameAsset.text);
        ParseXml(txtXML);
    }

    // Update is called once per frame
    void Update()
    {

    }

    //解析Xml
    public void ParseXml(XmlDocument xmlDoc)
    {
        //-----------所有子節點
        XmlNodeList AllxmlNodeList = xmlDoc.SelectNodes("//*");   //取得全部節點
        //-------印出取得個節點的資訊
        foreach (XmlNode xmlNode in AllxmlNodeList) //印出取得全部節點資訊
        {
            Debug.Log(string.Empty + xmlNode.InnerText + "\n");
        }
    }

}
