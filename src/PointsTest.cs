/*
 * Keeps an ordered list of Vector3 points, which Unity serializes with the object, and exposes
 * index-based reading, writing, adding, inserting and removing on it, plus a movement type chosen
 * from two enum values.
 */
using System.Collections.Generic;
using System.ComponentModel;
using UnityEngine;
using System.Xml.Serialization;


public class PointsTest : MonoBehaviour
{
    public enum EMoveType
    {
        [Description("平移")]
        Translate,
        [Description("旋转")]
        Rotate,
    }

    public EMoveType moveType;

    [SerializeField]
    private List<Vector3> points = new List<Vector3>();
    

    
    public int Count
    {
        get
        {
            return points.Count;
        }
    }
    

    // Use this for initialization
    void Start()
    {

    }

    public void SelectPoint(int index)
    {

    }


    public Vector3 GetPoint(int index)
    {
        return points[index];
    }

    public Vector3[] GetPointsArray()
    {
        // Returns a new array, so changing its elements leaves the stored list untouched.
        return points.ToArray();
    }

    public void SetPoint(int index, Vector3 value)
    {
        points[index] = value;
    }
    
    public void AddPoint()
    {
        // New points start at the origin; Insert does the same at a given index, shifting later
        // points up by one.
        points.Add(Vector3.zero);
    }

    public void Insert(int index)
    {
        points.Insert(index, Vector3.zero);
    }

    public void RemoveAt(int index)
    {
        points.RemoveAt(index);
    }

    public void RemoveRange(int index, int count)
    {
        points.RemoveRange(index, count);
    }
    
    public void ClearPoints()
    {
        points.Clear();
    }
}
