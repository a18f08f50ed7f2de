/*
 * Exercises PointsTest's point editing and copying, and XML writing over a longer existing file.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;
using Xunit;

public class PointsTestTests
{
    [Fact]
    public void EditsThePointList()
    {
        PointsTest points = new GameObject("Path").AddComponent<PointsTest>();
        points.AddPoint();
        points.AddPoint();
        points.SetPoint(1, new Vector3(1, 2, 3));
        points.Insert(0);
        points.Insert(points.Count);
        points.SetPoint(0, new Vector3(4, 5, 6));
        // Two adds give [0, 0]; SetPoint(1) gives [0, (1,2,3)]; Insert(0) puts a zero in front;
        // Insert(Count) appends one; SetPoint(0) replaces the first.
        Assert.Equal(new[] { new Vector3(4, 5, 6), Vector3.zero, new Vector3(1, 2, 3), Vector3.zero }, points.GetPointsArray());

        Vector3[] copy = points.GetPointsArray();
        copy[2] = Vector3.zero;
        // Changing the returned array must leave the stored point intact.
        Assert.Equal(new Vector3(1, 2, 3), points.GetPoint(2));

        points.RemoveAt(0);
        points.RemoveRange(1, 2);
        // RemoveAt(0) leaves [0, (1,2,3), 0] and RemoveRange(1, 2) drops the last two, leaving one
        // zero.
        Assert.Equal(new[] { Vector3.zero }, points.GetPointsArray());
        Assert.Throws<ArgumentOutOfRangeException>(() => points.GetPoint(1));
        points.ClearPoints();
        Assert.Equal(0, points.Count);
    }

    [Fact]
    public void XmlSerializeToFileOverwritesALongerFile()
    {
        PointsTest points = new GameObject("Path").AddComponent<PointsTest>();
        points.AddPoint();
        points.SetPoint(0, new Vector3(1.5f, -2, 3));
        string file = Path.GetTempFileName();
        // A file far longer than the XML, so any tail left unoverwritten would break
        // deserialization.
        File.WriteAllText(file, new string('x', 10000));

        SerializeUtility.XmlSerializeToFile(points.GetPointsArray(), file);

        using (StreamReader reader = new StreamReader(file))
        {
            Assert.Equal(points.GetPointsArray(), (Vector3[])new XmlSerializer(typeof(Vector3[])).Deserialize(reader));
        }
        File.Delete(file);
    }
}
