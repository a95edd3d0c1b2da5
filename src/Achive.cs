/*
 * Holds static progress shared across the game: win counts, achievement flags and a timed money
 * prize. finishachive saves winnum and the flags to PlayerPrefs and unlocks each Google Play
 * achievement once, with its flag guarding the unlock. timer only offers a prize while getprize is
 * false.
 */
using UnityEngine;

public class Achive {

	public static int achive1;
	public static int achive2;
	public static int achive3;
	public static int achive4;
	public static int achive5;
	public static int winnum;
	public static int win;
	public static int achivetempspeed;
	public static bool getprize = false;
	public static int prize;
	static float lastprize;

	// a free-money prize is due at the first visit of the garage, then every ten minutes of play
	public static void started(){
		// Setting lastprize 600 s back makes the next timer call pass its check at once.
		lastprize = Time.time - 600f;
	}

	public static void timer(){
		if (getprize == false && Time.time - lastprize >= 600f){
			lastprize = Time.time;
			getprize = true;
			prize = 1000;
		}
	}

	public static void finishachive(){
		PlayerPrefs.SetInt("winnum", winnum);
		if (win == 1 && achive1 == 0){
			SA_Singleton<GooglePlayManager>.instance.UnlockAchievementById("ACHIEVEMENT_ID_FIRST_WIN");
			PlayerPrefs.SetInt("achive_1", 1);
			achive1 = 1;
		}
		if (winnum >= 10 && achive2 == 0){
			SA_Singleton<GooglePlayManager>.instance.UnlockAchievementById("ACHIEVEMENT_ID_TEN_WINS");
			PlayerPrefs.SetInt("achive_2", 1);
			achive2 = 1;
		}
		if (achivetempspeed >= 200 && achive5 == 0){
			SA_Singleton<GooglePlayManager>.instance.UnlockAchievementById("ACHIEVEMENT_ID_200_KMH");
			PlayerPrefs.SetInt("achive_5", 1);
			achive5 = 1;
		}
		// Clearing win means the first-win check needs win set to 1 again.
		win = 0;
	}

	public static void cargolf(){
		SA_Singleton<GooglePlayManager>.instance.UnlockAchievementById("ACHIEVEMENT_ID_GOLF");
	}
}
