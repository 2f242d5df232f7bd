/*
 * Component with a setLowAsciiForcingMode flag, a highAsciiString, and a Start callback.
 */
using UnityEngine;

public class TextManager : MonoBehaviour
{
	public bool setLowAsciiForcingMode;

	public string highAsciiString;

	private void Start()
	{
	}
}
