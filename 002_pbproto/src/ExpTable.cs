/*
 * Serializable table of rows, each pairing a level with monster and hero experience.
 */
using System;
using UnityEngine;
[System.Serializable]
public class ExpTable
{
	public ExpValue[] expValue;
}

[System.Serializable]
public class ExpValue
{
			public int level;
			public int monsterExp;
			public int heroExp;
}
