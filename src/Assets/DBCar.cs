/*
 * Turns a car number from 1 to 41 into a prefab loaded from Resources. It keeps two separate
 * selections. The player's car also writes a matching weight into the shared static
 * Global.ridecarweight. The shop car only loads its prefab. Changing prefabvalue or shopfabvalue
 * does nothing by itself: the matching Recalculate method must be called afterwards to reload the
 * prefab. Both methods map each number to the same path, so a given number selects the same prefab
 * in either slot. A number outside 1 to 41 matches no branch and leaves the earlier prefab and
 * weight as they were.
 */
using UnityEngine;

public class DBCar : MonoBehaviour {
 
	/// <summary>
	/// Holds the last prefab loaded for the player's car. It is public, so any value assigned
	/// elsewhere stays until Recalculateplayerfab finds a matching number. If Resources.Load finds
	/// no asset at the path, this becomes null.
	/// </summary>
	public GameObject Playerfab;
	/// <summary>
	/// Holds the prefab for the shop slot. Only Recalculateshopfab writes it, so it can point to a
	/// different car than Playerfab.
	/// </summary>
	public GameObject Shopfab;
	
	/// <summary>
	/// Starts at 1, the first table entry, but no prefab is loaded until Recalculateplayerfab runs.
	/// </summary>
	public int prefabvalue = 1;
	/// <summary>
	/// Chooses the shop prefab the same way prefabvalue chooses the player's. Keeping them in
	/// separate fields lets the shop show one car while the player keeps another.
	/// </summary>
	public int shopfabvalue = 1;
	
	/// <summary>
	/// Runs through a chain of separate if blocks, not else-if. Each block tests a different
	/// constant, so at most one of them matches. The matching block sets both Playerfab and
	/// Global.ridecarweight, which keeps the two in step. For example, prefabvalue = 4 loads
	/// Prefabs/Racecar/Ford/Mustang_05 and sets the weight to 1368. prefabvalue = 0 or 42 matches
	/// nothing, so both keep their old values.
	/// </summary>
	public void Recalculateplayerfab()
	{
		// Number 1 is the only entry loaded straight from Prefabs rather than from
		// Prefabs/Racecar. Resources paths are relative to a Resources folder and leave out the
		// file extension.
		if(prefabvalue ==  1)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Player#CRXtest");
			Global.ridecarweight = 850;
		}
		
			if(prefabvalue ==  2)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Ford/FiestaZ'09");
			Global.ridecarweight = 850;
		}
	
		if(prefabvalue ==  3)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Mazda/Mazda2_11");
			Global.ridecarweight = 822;
		}
	
	
		if(prefabvalue ==  4)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Ford/Mustang_05");
			Global.ridecarweight = 1368;
		}

		if(prefabvalue ==  5)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Ford/Mustang93");
			Global.ridecarweight = 1173;
		}
	
	
		if(prefabvalue ==  6)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Ford/focus_03");
			Global.ridecarweight = 1121;
		}
		if(prefabvalue ==  7)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Ford/Focus_06");
			Global.ridecarweight = 1203;
		}
		
		if(prefabvalue ==  8)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Honda/Accord");
			Global.ridecarweight = 1464;
		}
	
		if(prefabvalue ==  9)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Honda/CivicR97");
			Global.ridecarweight = 960;
		}
	
		if(prefabvalue ==  10)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Honda/CIvicSICoupe_99");
			Global.ridecarweight = 1032;
		}
		
		// Numbers 10 and 11 both set 1032, so weights repeat across entries. The weight alone
		// can't identify which car was chosen.
		if(prefabvalue ==  11)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Honda/CRZ_11");
			Global.ridecarweight = 1032;
		}
		
		if(prefabvalue ==  12)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Honda/fit");
			Global.ridecarweight = 1009;
		}
		
		if(prefabvalue ==  13)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Honda/Integra_02");
			Global.ridecarweight = 1044;
		}
	
		if(prefabvalue ==  14)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Kia/ceed");
			Global.ridecarweight = 1233;
		}
	
		
		if(prefabvalue ==  15)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Toyota/Yaris_08");
			Global.ridecarweight = 944;
		}
	
		if(prefabvalue ==  16)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Toyota/AE86_85");
			Global.ridecarweight = 825;
		}
		
		if(prefabvalue ==  17)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Toyota/MRS_02");
			Global.ridecarweight = 879;
		}
	
		if(prefabvalue ==  18)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Toyota/Supra_98");
			Global.ridecarweight = 1315;
		}

		if(prefabvalue ==  19)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/BMW/BMWm3_91");
			Global.ridecarweight = 1128;
		}
	
		if(prefabvalue ==  20)
		{
			// This path contains a space. Resources.Load needs the asset name matched exactly,
			// spaces included.
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/BMW/BMW m3_05");
			Global.ridecarweight = 1225;
		}
		
		if(prefabvalue ==  21)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Chevy/CamaroZ28_69");
			Global.ridecarweight = 1288;
		}
	
		if(prefabvalue ==  22)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Chevy/Fiero_88");
			Global.ridecarweight = 1016;
		}

		if(prefabvalue ==  23)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Kia/Veloster_turbo_13");
			Global.ridecarweight = 1085;
		}

		if(prefabvalue ==  24)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Mazda/Axela_05");
			Global.ridecarweight = 1201;
		}
	
		if(prefabvalue ==  25)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Merc/190E_90");
			Global.ridecarweight = 1217;
		}
		
		if(prefabvalue ==  26)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Mini/CooperS_03");
			Global.ridecarweight = 1093;
		}
	
		if(prefabvalue ==  27)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Mitsubishi/Eclispe_95");
			Global.ridecarweight = 1281;
		}
		
		if(prefabvalue ==  28)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Mitsubishi/EVO9");
			Global.ridecarweight = 1320;
		}
	
		if(prefabvalue ==  29)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Nissan/R32GTR");
			Global.ridecarweight = 1254;
		}
		
		if(prefabvalue ==  30)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Nissan/SilviaS14");
			Global.ridecarweight = 1101;
		}
	
		if(prefabvalue ==  31)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Nissan/Z_69");
			Global.ridecarweight = 848;
		}
	
		if(prefabvalue ==  32)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Nissan/Z350");
			Global.ridecarweight = 1315;
		}
		
		if(prefabvalue ==  33)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Opel/CorsaVXR");
			Global.ridecarweight = 1063;
		}
	
		if(prefabvalue ==  34)
		{
			// Another path with a space. Renaming the asset requires editing this string and the
			// matching one in Recalculateshopfab.
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Saab/Saab 9-3_02");
			Global.ridecarweight = 1331;
		}
		
		if(prefabvalue ==  35)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Subaru/Imprezza WRX_04");
			Global.ridecarweight = 1343;
		}
	
		if(prefabvalue ==  36)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/Volvo/C30T5R_09");
			Global.ridecarweight = 1245;
		}
		
		if(prefabvalue ==  37)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/VW/audis4_2000");
			Global.ridecarweight = 1300;
		}

		if(prefabvalue ==  38)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/VW/GolfGTI_92");
			Global.ridecarweight = 972;
		}
	
		if(prefabvalue ==  39)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/VW/GolfR32_03");
			Global.ridecarweight = 1272;
		}
		
		if(prefabvalue ==  40)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/VW/Scirrocco_09");
			Global.ridecarweight = 1182;
		}
	
		// Number 41 is the last entry. A new car needs a block here with its path and weight, plus
		// a block with the same number and path in Recalculateshopfab. Otherwise the two slots
		// would map that number differently.
		if(prefabvalue ==  41)
		{
			Playerfab = (GameObject)Resources.Load("Prefabs/Racecar/VW/IbizaCupra_09");
			Global.ridecarweight = 1041;
		}
	
	
	}
	
	
	/// <summary>
	/// Uses the same number-to-path table as Recalculateplayerfab but writes only Shopfab and never
	/// touches Global.ridecarweight. Choosing a car for the shop therefore leaves the player's
	/// weight as it was. For example, shopfabvalue = 20 loads Prefabs/Racecar/BMW/BMW m3_05 into
	/// Shopfab. A number outside 1 to 41 leaves Shopfab unchanged.
	/// </summary>
	public void Recalculateshopfab()
	{
		// Number 1 loads from Prefabs rather than Prefabs/Racecar, the same as in the player
		// table.
		if(shopfabvalue ==  1)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Player#CRXtest");
		}
		
			if(shopfabvalue ==  2)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Ford/FiestaZ'09");
		}
	
		if(shopfabvalue ==  3)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Mazda/Mazda2_11");
		}
	
	
		if(shopfabvalue ==  4)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Ford/Mustang_05");
		}

		if(shopfabvalue ==  5)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Ford/Mustang93");
		}
	
	
		if(shopfabvalue ==  6)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Ford/focus_03");
		}
		if(shopfabvalue ==  7)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Ford/Focus_06");
		}
		
		if(shopfabvalue ==  8)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Honda/Accord");
		}
	
		if(shopfabvalue ==  9)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Honda/CivicR97");
		}
	
		if(shopfabvalue ==  10)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Honda/CIvicSICoupe_99");
		}
		
		if(shopfabvalue ==  11)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Honda/CRZ_11");
		}
		
		if(shopfabvalue ==  12)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Honda/fit");
		}
		
		if(shopfabvalue ==  13)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Honda/Integra_02");
		}
	
		if(shopfabvalue ==  14)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Kia/ceed");
		}
	
		
		if(shopfabvalue ==  15)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Toyota/Yaris_08");
		}
	
		if(shopfabvalue ==  16)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Toyota/AE86_85");
		}
		
		if(shopfabvalue ==  17)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Toyota/MRS_02");
		}
	
		if(shopfabvalue ==  18)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Toyota/Supra_98");
		}

		if(shopfabvalue ==  19)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/BMW/BMWm3_91");
		}
	
		if(shopfabvalue ==  20)
		{
			// Must match the path used for number 20 in Recalculateplayerfab, or the shop would
			// show a different asset than the player would drive.
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/BMW/BMW m3_05");
		}
		
		if(shopfabvalue ==  21)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Chevy/CamaroZ28_69");
		}
	
		if(shopfabvalue ==  22)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Chevy/Fiero_88");
		}

		if(shopfabvalue ==  23)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Kia/Veloster_turbo_13");
		}

		if(shopfabvalue ==  24)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Mazda/Axela_05");
		}
	
		if(shopfabvalue ==  25)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Merc/190E_90");
		}
		
		if(shopfabvalue ==  26)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Mini/CooperS_03");
		}
	
		if(shopfabvalue ==  27)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Mitsubishi/Eclispe_95");
		}
		
		if(shopfabvalue ==  28)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Mitsubishi/EVO9");
		}
	
		if(shopfabvalue ==  29)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Nissan/R32GTR");
		}
		
		if(shopfabvalue ==  30)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Nissan/SilviaS14");
		}
	
		if(shopfabvalue ==  31)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Nissan/Z_69");
		}
	
		if(shopfabvalue ==  32)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Nissan/Z350");
		}
		
		if(shopfabvalue ==  33)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Opel/CorsaVXR");
		}
	
		if(shopfabvalue ==  34)
		{
			// The space in this path has to match the asset name, as it does in the player table.
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Saab/Saab 9-3_02");
		}
		
		if(shopfabvalue ==  35)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Subaru/Imprezza WRX_04");
		}
	
		if(shopfabvalue ==  36)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/Volvo/C30T5R_09");
		}
		
		if(shopfabvalue ==  37)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/VW/audis4_2000");
		}

		if(shopfabvalue ==  38)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/VW/GolfGTI_92");
		}
	
		if(shopfabvalue ==  39)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/VW/GolfR32_03");
		}
		
		if(shopfabvalue ==  40)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/VW/Scirrocco_09");
		}
	
		// This is the end of the shop table. Its numbering has to stay in step with the player
		// table, entry for entry.
		if(shopfabvalue ==  41)
		{
			Shopfab = (GameObject)Resources.Load("Prefabs/Racecar/VW/IbizaCupra_09");
		}
	
	
	}
}
