/*
 * Holds per-environment tuning data. A MonoBehaviour points at a ScriptableObject asset, and the
 * asset carries BalconyStats entries addressed by row and column, special-spawn arrays, medal
 * point thresholds and shot tolerance values. Sizing goes through write-only NumColumns and
 * NumRows setters, and filling goes through Set and the interpolation methods.
 */
using System;
using UnityEngine;

public class BSEnvironmentStats : MonoBehaviour
{
	/// <summary>
	/// This is a ScriptableObject reference, so several scene objects can point at one asset
	/// instance and share its values.
	/// </summary>
	public BSEnvironmentStatsAsset m_Asset;
}

public class BSEnvironmentStatsAsset : ScriptableObject
{
	[Serializable]
	public class BalconyStats
	{
		/// <summary>
		/// The default window runs from 1.5 to 4, so the minimum starts below the maximum.
		/// </summary>
		public float m_MinTimeWindow = 1.5f;

		public float m_MaxTimeWindow = 4f;

		public int m_DrapeWeight = 1;

		public int m_PointBonus;

		/// <summary>
		/// Copies from another instance of the same nested class into this one.
		/// </summary>
		public void Copy( BSEnvironmentStatsAsset.BalconyStats other )
		{
		}
	}
	
	public enum IntepolationType
	{
		/// <summary>
		/// Linear is the first member, so a new asset's m_Intepolation starts as Linear.
		/// </summary>
		Linear,
		Proportionate
	}

	/// <summary>
	/// All three special-spawn arrays start empty, so their contents come only from serialized
	/// asset data.
	/// </summary>
	public float[] m_SpecialSpawnDelay = new float[]
	{
		
	};
	
	public int[] m_SpecialSpawnMax = new int[]
	{
		
	};
	
	public float[] m_SpecialSpawnChance = new float[]
	{
		
	};
	
	/// <summary>
	/// The defaults rise from 900 through 1500 to 2200 for bronze, silver and gold.
	/// </summary>
	public int m_BronzePointThreshold = 900;
	
	public int m_SilverPointThreshold = 1500;
	
	public int m_GoldPointThreshold = 2200;

	public float m_DrapeSpawnDelay;

	public float m_DrapeSpawnLifetime;

	public int m_MaxDrapes;

	public float m_MaxBend = 4f;
	
	/// <summary>
	/// Overpower 1.4 and Underpower 0.6 sit 0.4 above and below 1.
	/// </summary>
	public float m_Overpower = 1.4f;
	
	public float m_Underpower = 0.6f;
	
	public float m_OvertimeMargin = 4f;
	
	public float m_UndertimeMargin = 0.5f;
	
	public float m_BendArc = 25f;

	public float m_HitboxDisplacement = 0.2f;

	public BSEnvironmentStatsAsset.BalconyStats[] m_BalconyConfig;

	/// <summary>
	/// The field is private but serialized, so the column count is saved with the asset while other
	/// code cannot reach it directly.
	/// </summary>
	[SerializeField]
	private int _columns;

	public BSEnvironmentStatsAsset.IntepolationType m_Intepolation;

	public void Panic()
	{
	}
	
	public int NumColumns
	{
		set
		{
		}
	}
	
	public int NumRows
	{
		set
		{
		}
	}
	
	public void Set( int row, int col, BSEnvironmentStatsAsset.BalconyStats stats )
	{
	}
	
	public void Intepolate( int row1, int col1, int row2, int col2 )
	{
	}
	
	public void IntepolateToInfinity( int row1, int col1, int delta1, int delta2 )
	{
	}
	
	public void ClearData()
	{
	}
	
	public void ClearInnerData()
	{
	}
	
	public void InterpolateData()
	{
	}
}
