/*
 * Holds serializable parallel lists of message names, value-type tags and typed values (Unity
 * objects, text, numbers, 2D and 3D vectors) so Unity can store them together on a component.
 */
using System.Collections.Generic;
using UnityEngine;
[System.Serializable]
public class MessageOptions
{
    public enum ValueType
    {
        None,
        Object,
        Text,
        Numeric,
        Vector2,
        Vector3,
    };
    public List<string> message = new List<string>();
    public List<ValueType> type = new List<ValueType>();
    public List<Object> obj = new List<Object>();
    public List<string> text = new List<string>();
    public List<float> num = new List<float>();
    public List<Vector2> vect2 = new List<Vector2>();
    public List<Vector3> vect3 = new List<Vector3>();
}
