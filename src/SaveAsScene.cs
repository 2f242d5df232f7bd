/*
 * Declares an empty SaveAsScene class that imports both UnityEngine and UnityEditor.
 */
using UnityEngine;
using UnityEditor;


public class SaveAsScene
{
}
