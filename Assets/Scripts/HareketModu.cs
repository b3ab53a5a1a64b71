/*
 * Serializable three-value enum with explicit values 0, 1 and 2.
 */
using System;

[Serializable]
public enum HareketModu
{
	XveY = 0,
	SadeceX = 1,
	SadeceY = 2
}
