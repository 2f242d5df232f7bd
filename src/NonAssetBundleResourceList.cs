/*
 * Adds nothing to ResourceList and exists only as a separately named component type.
 */
using UnityEngine;

public class NonAssetBundleResourceList : ResourceList
{

}
