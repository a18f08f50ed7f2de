using System.IO;
using System.Xml.Serialization;
using UnityEngine;

public class SerializeUtility
{
    #region XmlSerialize

    /// <summary>
    /// 序列化对象，生成XML
    /// </summary>
    /// <typeparam name="T">序列化对象类型</typeparam>
    /// <param name="obj">需要被序列化的对象</param>
    /// <param name="fileName">生成的XML文件名</param>
    public static void XmlSerializeToFile<T>(T obj, string fileName)
    {
        // T is taken from the static type, so a derived object passed as its base is serialized as
        // the base.
        XmlSerializer serializer = new XmlSerializer(typeof(T));
        // Creates or overwrites the file.
        using TextWriter writer = new StreamWriter(fileName);
        serializer.Serialize(writer, obj);
        writer.Close();
    }

    #endregion
}
