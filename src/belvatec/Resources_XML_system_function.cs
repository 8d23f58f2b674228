using System.IO;
using UnityEngine;
using UnityEngine.UI;
using System.Xml;

//系統功能管理類別：Resources_XML系統
namespace belvatec
{
    /// <summary>
    /// Every method shares one static XmlDocument. Each read replaces its contents with LoadXml and
    /// each write empties it first, so a result must be taken before the next call, and calls must
    /// not overlap across threads.
    /// </summary>
    public class Resources_XML_system_function
    {

        //XML修改
        public static XmlDocument xmlDoc = new XmlDocument { XmlResolver = null };   //xml宣告

        //新建XML
        /// <summary>
        /// XML基礎寫入：設定路徑 XML
        /// </summary>
        /// <param name="Path">Xml路徑</param>
        public static void XML_Basic_Writing(string Path, string Master_Element, string Slave_Element, string Element_Title_1 , string Element_Value_1 ,string Element_Title_2 , string Element_Value_2)
        {


            //宣告XML格式
            xmlDoc.RemoveAll(); //清空上一次的內容
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null); //增加xml宣告
            // On the emptied document the root is null. InsertBefore with a null reference appends,
            // so the declaration lands first.
            XmlElement root = xmlDoc.DocumentElement; //根
            xmlDoc.InsertBefore(xmldecl, root); //放在根元素的上一行 

            //----------determine Folder----------//

            XmlElement M_Ename = xmlDoc.CreateElement(Master_Element);  //父目錄
            xmlDoc.AppendChild(M_Ename);//增加節點


            //XML屬性
            XmlElement Ename = xmlDoc.CreateElement(Slave_Element);  //子目錄
            Ename.SetAttribute(Element_Title_1 , Element_Value_1);//名稱
            Ename.SetAttribute(Element_Title_2, Element_Value_2);//年齡

            //XML內容
            M_Ename.AppendChild(Ename);//增加child
            // The file is written under Application.dataPath, on the path given relative to that
            // folder.
            xmlDoc.Save(Application.dataPath + "/" + Path);//路徑設定

        }//XML基礎寫入-結束


        /// <summary>
        /// XML基礎寫入：設定路徑 XML
        /// </summary>
        /// <param name="Path">Xml路徑</param>
        public static void XML_Basic_Writing_1(string Path, string Master_Element, string Slave_Element, string Element_Title_1, string Element_Value_1)
        {


            //宣告XML格式
            xmlDoc.RemoveAll(); //清空上一次的內容
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null); //增加xml宣告
            XmlElement root = xmlDoc.DocumentElement; //根
            xmlDoc.InsertBefore(xmldecl, root); //放在根元素的上一行 

            //----------determine Folder----------//

            XmlElement M_Ename = xmlDoc.CreateElement(Master_Element);  //父目錄
            xmlDoc.AppendChild(M_Ename);//增加節點

            //XML內容
            XmlElement Ename = xmlDoc.CreateElement(Element_Title_1);
            Ename.InnerText = Element_Value_1;
            M_Ename.AppendChild(Ename);
            xmlDoc.Save(Application.dataPath + "/" + Path);//路徑設定
        }//XML基礎寫入-結束

        //模式三：Xml資料確認
        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 UI.Text
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="show_XML_string">UI Object</param>
        /// <param name="XML_Folder">XML Folder</param>
        public static string XML_Basic_Reading(string Source_Object, string show_XML_string , string XML_Folder , int Index)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);
            // Resources.Load returns null for a missing asset, and the .text access below then
            // throws.
            Text temp = GameObject.Find(show_XML_string).GetComponent<Text>();

            //use node class
            xmlDoc.LoadXml(xmldata.text);

            // ChildNodes also counts text and comment nodes, so Index includes them, and a text
            // node's name reads "#text".
            temp.text = xmlDoc.SelectSingleNode(XML_Folder).ChildNodes[Index].LocalName + "\n"; //Folder查詢

            return xmlDoc.SelectSingleNode(XML_Folder).ChildNodes[Index].LocalName; //Return 數值：不顯示在text

        }


        //模式三：Xml資料確認
        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 UI.Text
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="show_XML_string">UI Object</param>
        /// <param name="XML_Folder">XML Folder</param>
        public static string XML_Basic_Reading_1(string Source_Object, string show_XML_string, string XML_Folder, int Index)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);
            Text temp = GameObject.Find(show_XML_string).GetComponent<Text>();

            //use node class
            xmlDoc.LoadXml(xmldata.text);

            temp.text = xmlDoc.SelectSingleNode(XML_Folder).ChildNodes[Index].InnerText + "\n"; //Folder查詢

            return xmlDoc.SelectSingleNode(XML_Folder).ChildNodes[Index].InnerText; //Return 數值：不顯示在text

        }


        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 UI.Text
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="show_XML_string">UI Object</param>
        /// <param name="XML_Folder">XML Folder</param>
        public static string XML_Basic_Reading_2(string Source_Object, string show_XML_string, string XML_Folder, int Index)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);
            Text temp = GameObject.Find(show_XML_string).GetComponent<Text>();

            //use node class
            xmlDoc.LoadXml(xmldata.text);

            // SelectNodes takes an XPath expression. An out-of-range Index gives null and the
            // property access throws.
            temp.text = xmlDoc.SelectNodes(XML_Folder)[Index].Name + "\n"; //Folder查詢

            return xmlDoc.SelectNodes(XML_Folder)[Index].Name; //Return 數值：不顯示在text

        }




        //模式三：Xml資料確認

        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 UI.Text
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="show_XML_string">UI Object</param>
        /// <param name="XML_Folder">Xml指定目錄</param>
        public static string XML_Basic_Reading_3(string Source_Object, string show_XML_string, string XML_Folder, int Index)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);
            Text temp = GameObject.Find(show_XML_string).GetComponent<Text>();

            //use node class
            xmlDoc.LoadXml(xmldata.text);

            // Appends to whatever the Text already shows instead of replacing it, so repeated
            // calls build a list.
            temp.text = temp.text + xmlDoc.SelectNodes(XML_Folder)[Index].InnerText + "\n";

            return xmlDoc.SelectNodes(XML_Folder)[Index].InnerText; //Return 數值：不顯示在text

        }






        //模式三：Xml資料確認
        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 UI.Text
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="show_XML_string">UI Object</param>
        /// <param name="XML_Folder">XML Folder</param>
        public static string XML_Basic_Reading_4(string Source_Object, string show_XML_string, string XML_Folder, int Index)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);
            Text temp = GameObject.Find(show_XML_string).GetComponent<Text>();

            //use node class
            xmlDoc.LoadXml(xmldata.text);
            XmlNode node = xmlDoc.SelectNodes(XML_Folder)[Index];
            // The cast throws when the matched node is not an element. Attributes[0] is the first
            // attribute in document order.
            XmlElement element = (XmlElement)node;

            temp.text = element.Attributes[0].Name + "\n";

            return element.Attributes[0].Name; //Return 數值：不顯示在text

        }






        //模式三：Xml資料確認
        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 UI.Text。element value
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="show_XML_string">UI Object</param>
        /// <param name="XML_Folder">XML Folder</param>
        public static string XML_Basic_Reading_5(string Source_Object, string show_XML_string, string XML_Folder, int Index)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);
            Text temp = GameObject.Find(show_XML_string).GetComponent<Text>();

            //use node class
            xmlDoc.LoadXml(xmldata.text);
            XmlNode node = xmlDoc.SelectNodes(XML_Folder)[Index];
            XmlElement element = (XmlElement)node;

            temp.text = element.Attributes[0].InnerText + "\n";

            return element.Attributes[0].InnerText; //Return 數值：不顯示在text

        }



        //模式三：Xml資料確認
        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 UI.Text。element InnerText
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="XML_Folder_1">指定目錄</param>
        /// <param name="Index_1">指定拿到目錄的指定值</param>
        public static string XML_Basic_Reading_Element_InnerText_5_1(string Source_Object, string XML_Folder_1, int Index_1, int Attributes_Index)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);

            //use node class
            xmlDoc.LoadXml(xmldata.text);

            //Level 1
            XmlNode node_1 = xmlDoc.SelectNodes(XML_Folder_1)[Index_1];
            // Attributes_Index counts attributes in their written order. 1 with attributes a and b
            // returns b's value.
            XmlElement element_1 = (XmlElement)node_1;

            return element_1.Attributes[Attributes_Index].InnerText; //Return 數值：不顯示在text

        }



        //模式三：Xml資料確認
        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 UI.Text。element InnerText。2 Level
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="XML_Folder_1">指定目錄</param>
        /// <param name="Index_1">指定拿到目錄的指定值</param>
        /// <param name="XML_Folder_2">指定目錄</param>
        /// <param name="Index_2">指定拿到目錄的指定值</param>
        /// <param name="Attributes_Index">Xml參數</param>
        public static string XML_Basic_Reading_Element_InnerText_5_2(string Source_Object, string XML_Folder_1, int Index_1, string XML_Folder_2, int Index_2, int Attributes_Index)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);

            //use node class
            xmlDoc.LoadXml(xmldata.text);

            //Level 1
            XmlNode node_1 = xmlDoc.SelectNodes(XML_Folder_1)[Index_1];

            //Level 2
            XmlNode node_2 = node_1.SelectNodes(XML_Folder_2)[Index_2];
            // Each path after the first is evaluated relative to the node picked at the level
            // above, not from the document root.
            XmlElement element_2 = (XmlElement)node_2;

            return element_2.Attributes[Attributes_Index].InnerText; //Return 數值：不顯示在text

        }

        //模式三：Xml資料確認
        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 UI.Text。element InnerText。3 Level
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="XML_Folder_1">指定目錄</param>
        /// <param name="Index_1">指定拿到目錄的指定值</param>
        /// <param name="XML_Folder_2">指定目錄</param>
        /// <param name="Index_2">指定拿到目錄的指定值</param>
        /// <param name="Index_3">指定拿到目錄的指定值</param>
        /// <param name="Attributes_Index">Xml參數</param>
        public static string XML_Basic_Reading_Element_InnerText_5_3(string Source_Object, string XML_Folder_1, int Index_1, string XML_Folder_2, int Index_2, string XML_Folder_3, int Index_3, int Attributes_Index)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);

            //use node class
            xmlDoc.LoadXml(xmldata.text);

            //Level 1
            XmlNode node_1 = xmlDoc.SelectNodes(XML_Folder_1)[Index_1];

            //Level 2
            XmlNode node_2 = node_1.SelectNodes(XML_Folder_2)[Index_2];

            //Level 3
            XmlNode node_3 = node_2.SelectNodes(XML_Folder_3)[Index_3];
            XmlElement element_3 = (XmlElement)node_3;

            return element_3.Attributes[Attributes_Index].InnerText; //Return 數值：不顯示在text

        }



        //模式三：Xml資料確認
        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 UI.Text。element InnerText。4 Level
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="XML_Folder_1">指定目錄</param>
        /// <param name="Index_1">指定拿到目錄的指定值</param>
        /// <param name="XML_Folder_2">指定目錄</param>
        /// <param name="Index_2">指定拿到目錄的指定值</param>
        /// <param name="XML_Folder_3">指定目錄</param>
        /// <param name="Index_3">指定拿到目錄的指定值</param>
        /// <param name="XML_Folder_4">指定目錄</param>
        /// <param name="Index_4">指定拿到目錄的指定值</param>
        /// <param name="Attributes_Index">Xml參數</param>
        public static string XML_Basic_Reading_Element_InnerText_5_4(string Source_Object, string XML_Folder_1, int Index_1, string XML_Folder_2, int Index_2, string XML_Folder_3, int Index_3, string XML_Folder_4, int Index_4, int Attributes_Index)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);

            //use node class
            xmlDoc.LoadXml(xmldata.text);

            //Level 1
            XmlNode node_1 = xmlDoc.SelectNodes(XML_Folder_1)[Index_1];

            //Level 2
            XmlNode node_2 = node_1.SelectNodes(XML_Folder_2)[Index_2];

            //Level 3
            XmlNode node_3 = node_2.SelectNodes(XML_Folder_3)[Index_3];

            //Level 4
            XmlNode node_4 = node_3.SelectNodes(XML_Folder_4)[Index_4];
            XmlElement element_4 = (XmlElement)node_4;

            return element_4.Attributes[Attributes_Index].InnerText; //Return 數值：不顯示在text

        }



        //模式三：Xml資料確認
        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 UI.Text。element InnerText。5 Level
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="XML_Folder_1">指定目錄</param>
        /// <param name="Index_1">指定拿到目錄的指定值</param>
        /// <param name="XML_Folder_2">指定目錄</param>
        /// <param name="Index_2">指定拿到目錄的指定值</param>
        /// <param name="XML_Folder_3">指定目錄</param>
        /// <param name="Index_3">指定拿到目錄的指定值</param>
        /// <param name="XML_Folder_4">指定目錄</param>
        /// <param name="Index_4">指定拿到目錄的指定值</param>
        /// <param name="XML_Folder_5">指定目錄</param>
        /// <param name="Index_5">指定拿到目錄的指定值</param>
        /// <param name="Attributes_Index">Xml參數</param>
        public static string XML_Basic_Reading_Element_InnerText_5_5(string Source_Object, string XML_Folder_1, int Index_1, string XML_Folder_2, int Index_2, string XML_Folder_3, int Index_3, string XML_Folder_4, int Index_4, string XML_Folder_5, int Index_5, int Attributes_Index)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);

            //use node class
            xmlDoc.LoadXml(xmldata.text);
            //Level 1
            XmlNode node_1 = xmlDoc.SelectNodes(XML_Folder_1)[Index_1];
            //Level 2
            XmlNode node_2 = node_1.SelectNodes(XML_Folder_2)[Index_2];
            //Level 3
            XmlNode node_3 = node_2.SelectNodes(XML_Folder_3)[Index_3];
            //Level 4
            XmlNode node_4 = node_3.SelectNodes(XML_Folder_4)[Index_4];

            //Level 5
            XmlNode node_5 = node_4.SelectNodes(XML_Folder_5)[Index_5];
            XmlElement element_5 = (XmlElement)node_5;

            return element_5.Attributes[Attributes_Index].InnerText; //Return 數值：不顯示在text

        }




        //模式三：Xml資料確認
        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 UI.Text。element InnerText。3 Level Text
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="XML_Folder_1">指定目錄</param>
        /// <param name="Index_1">指定拿到目錄的指定值</param>
        public static string XML_Advance_Reading_InnerText_3_1(string Source_Object, string XML_Folder_1, int Index_1)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);

            //use node class
            xmlDoc.LoadXml(xmldata.text);

            //Level 1
            XmlNode node_1 = xmlDoc.SelectNodes(XML_Folder_1)[Index_1];

            // InnerText joins the text of all descendants. For a parent holding <a>x</a><b>y</b>
            // it returns "xy".
            return node_1.InnerText;
        }


        //模式三：Xml資料確認
        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 XML.Text。element InnerText。3 Level Text
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="XML_Folder_1">指定目錄</param>
        /// <param name="Index_1">指定拿到目錄的指定值</param>
        /// <param name="XML_Folder_2">指定目錄</param>
        /// <param name="Index_2">指定拿到目錄的指定值</param>
        public static string XML_Advance_Reading_InnerText_3_2(string Source_Object, string XML_Folder_1, int Index_1, string XML_Folder_2, int Index_2)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);

            //use node class
            xmlDoc.LoadXml(xmldata.text);

            //Level 1
            XmlNode node_1 = xmlDoc.SelectNodes(XML_Folder_1)[Index_1];

            //Level 2
            XmlNode node_2 = node_1.SelectNodes(XML_Folder_2)[Index_2];

            return node_2.InnerText;
        }


        //模式三：Xml資料確認
        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 XML.Text。element InnerText。3 Level Text
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="XML_Folder_1">指定目錄</param>
        /// <param name="Index_1">指定拿到目錄的指定值</param>
        /// <param name="XML_Folder_2">指定目錄</param>
        /// <param name="Index_2">指定拿到目錄的指定值</param>
        /// <param name="Index_3">指定拿到目錄的指定值</param>
        public static string XML_Advance_Reading_InnerText_3_3(string Source_Object, string XML_Folder_1, int Index_1, string XML_Folder_2, int Index_2, string XML_Folder_3, int Index_3)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);

            //use node class
            xmlDoc.LoadXml(xmldata.text);

            //Level 1
            XmlNode node_1 = xmlDoc.SelectNodes(XML_Folder_1)[Index_1];
            //Level 2
            XmlNode node_2 = node_1.SelectNodes(XML_Folder_2)[Index_2];
            //Level 3
            XmlNode node_3 = node_2.SelectNodes(XML_Folder_3)[Index_3];

            return node_3.InnerText;
        }


        //模式三：Xml資料確認
        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 XML.Text。element InnerText。3 Level Text
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="XML_Folder_1">指定目錄</param>
        /// <param name="Index_1">指定拿到目錄的指定值</param>
        /// <param name="XML_Folder_2">指定目錄</param>
        /// <param name="Index_2">指定拿到目錄的指定值</param>
        /// <param name="Index_3">指定拿到目錄的指定值</param>
        public static string XML_Advance_Reading_InnerText_3_4(string Source_Object, string XML_Folder_1, int Index_1, string XML_Folder_2, int Index_2, string XML_Folder_3, int Index_3, string XML_Folder_4, int Index_4)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);

            //use node class
            xmlDoc.LoadXml(xmldata.text);
            //Level 1
            XmlNode node_1 = xmlDoc.SelectNodes(XML_Folder_1)[Index_1];
            //Level 2
            XmlNode node_2 = node_1.SelectNodes(XML_Folder_2)[Index_2];
            //Level 3
            XmlNode node_3 = node_2.SelectNodes(XML_Folder_3)[Index_3];
            //Level 4
            XmlNode node_4 = node_3.SelectNodes(XML_Folder_4)[Index_4];

            return node_4.InnerText;
        }

        //模式三：Xml資料確認
        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 XML.Text。element InnerText。3 Level Text
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="XML_Folder_1">指定目錄</param>
        /// <param name="Index_1">指定拿到目錄的指定值</param>
        /// <param name="XML_Folder_2">指定目錄</param>
        /// <param name="Index_2">指定拿到目錄的指定值</param>
        /// <param name="Index_3">指定拿到目錄的指定值</param>
        public static string XML_Advance_Reading_InnerText_3_5(string Source_Object, string XML_Folder_1, int Index_1, string XML_Folder_2, int Index_2, string XML_Folder_3, int Index_3, string XML_Folder_4, int Index_4, string XML_Folder_5, int Index_5)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);

            //use node class
            xmlDoc.LoadXml(xmldata.text);          //Level 1
            // Levels are chained: an empty match or an index past the end at any level stops the
            // chain with a null reference.
            XmlNode node_1 = xmlDoc.SelectNodes(XML_Folder_1)[Index_1];
            //Level 2
            XmlNode node_2 = node_1.SelectNodes(XML_Folder_2)[Index_2];
            //Level 3
            XmlNode node_3 = node_2.SelectNodes(XML_Folder_3)[Index_3];

            //Level 4
            XmlNode node_4 = node_3.SelectNodes(XML_Folder_4)[Index_4];

            //Level 5
            XmlNode node_5 = node_4.SelectNodes(XML_Folder_5)[Index_5];

            return node_5.InnerText;
        }


        //模式三：Xml資料確認
        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 XML.Text。element InnerText。3 Level Text
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="XML_Folder_1">指定目錄</param>
        /// <param name="Index_1">指定拿到目錄的指定值</param>
        /// <param name="XML_Folder_2">指定目錄</param>
        /// <param name="Index_2">指定拿到目錄的指定值</param>
        /// <param name="Index_3">指定拿到目錄的指定值</param>
        public static string XML_Advance_Reading_InnerText_3_6(string Source_Object, string XML_Folder_1, int Index_1, string XML_Folder_2, int Index_2, string XML_Folder_3, int Index_3, string XML_Folder_4, int Index_4, string XML_Folder_5, int Index_5, string XML_Folder_6, int Index_6)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);

            //use node class
            xmlDoc.LoadXml(xmldata.text);

            //Level 1
            XmlNode node_1 = xmlDoc.SelectNodes(XML_Folder_1)[Index_1];
            //Level 2
            XmlNode node_2 = node_1.SelectNodes(XML_Folder_2)[Index_2];
            //Level 3
            XmlNode node_3 = node_2.SelectNodes(XML_Folder_3)[Index_3];

            //Level 4
            XmlNode node_4 = node_3.SelectNodes(XML_Folder_4)[Index_4];

            //Level 5
            XmlNode node_5 = node_4.SelectNodes(XML_Folder_5)[Index_5];

            //Level 6
            XmlNode node_6 = node_5.SelectNodes(XML_Folder_6)[Index_6];

            return node_6.InnerText;
        }


        //模式三：Xml資料確認
        /// <summary>
        /// XML基礎讀取：設定路徑 Xml，儲存路徑 XML文件，顯示路徑 XML.Text。element InnerText。3 Level Text
        /// </summary>
        /// <param name="Source_Object">Xml路徑</param>
        /// <param name="XML_Folder_1">指定目錄</param>
        /// <param name="Index_1">指定拿到目錄的指定值</param>
        /// <param name="XML_Folder_2">指定目錄</param>
        /// <param name="Index_2">指定拿到目錄的指定值</param>
        /// <param name="Index_3">指定拿到目錄的指定值</param>
        public static string XML_Advance_Reading_InnerText_3_7(string Source_Object, string XML_Folder_1, int Index_1, string XML_Folder_2, int Index_2, string XML_Folder_3, int Index_3, string XML_Folder_4, int Index_4, string XML_Folder_5, int Index_5, string XML_Folder_6, int Index_6, string XML_Folder_7, int Index_7)
        {

            //import xml
            TextAsset xmldata = Resources.Load<TextAsset>(Source_Object);

            //use node class
            xmlDoc.LoadXml(xmldata.text);
            //Level 1
            XmlNode node_1 = xmlDoc.SelectNodes(XML_Folder_1)[Index_1];
            //Level 2
            XmlNode node_2 = node_1.SelectNodes(XML_Folder_2)[Index_2];
            //Level 3
            XmlNode node_3 = node_2.SelectNodes(XML_Folder_3)[Index_3];

            //Level 4
            XmlNode node_4 = node_3.SelectNodes(XML_Folder_4)[Index_4];

            //Level 5
            XmlNode node_5 = node_4.SelectNodes(XML_Folder_5)[Index_5];

            //Level 6
            XmlNode node_6 = node_5.SelectNodes(XML_Folder_6)[Index_6];

            //Level 7
            XmlNode node_7 = node_6.SelectNodes(XML_Folder_7)[Index_7];

            return node_7.InnerText;
        }








    }//Resources_XML系統管理類別-結束

}//命名空間-結束
