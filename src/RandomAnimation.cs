/*
 * MonoBehaviour holding a fixed private array of four name strings.
 */
using UnityEngine;
using Game.EndlessRunner;


public class RandomAnimation : MonoBehaviour
{
    string[] m_List= {"Mixamo","MixamoY2","MixamoY","Mixamo1",};
}
