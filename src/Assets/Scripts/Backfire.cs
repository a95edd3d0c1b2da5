/*
 * Plays a backfire effect and a blow-off sound when another script sets Global.backfireshots.
 * Start chooses the blow-off clip from Global.turbo and Global.factorykit. The backfire itself
 * only fires above the drivetrain's max-power rpm with an exhaust level above 2.
 */
using UnityEngine;
using System.Collections;

public class Backfire : MonoBehaviour {

	public GameObject backfire;
	float maxrpm;
	float currentrpm;

	public AudioClip bfsound;
	public AudioClip bypass;
	public AudioClip bov1;
	public AudioClip bov2;
	public AudioClip bov3;
	
	private AudioSource startEngineSource;
	private AudioSource bow;
	public float bowvol;
	Drivetrain dt;
	
	bool bowhave = false;

	void Start () {
		dt = GetComponent <Drivetrain>();
		startEngineSource = gameObject.AddComponent<AudioSource>();
		startEngineSource.clip = bfsound;
		startEngineSource.volume = 0.1f;

		// The factory kit without a turbo, or turbo 1 without the kit, gets the bypass clip. Turbo
		// levels 3 and 4 share bov2.
		if (Global.factorykit == 1 & Global.turbo == 0) {		
			bow = gameObject.AddComponent<AudioSource>();			
			bow.clip = bypass;
			bow.volume = bowvol;
			bowhave = true;
		}

		if (Global.factorykit == 0 & Global.turbo == 1) {		
			bow = gameObject.AddComponent<AudioSource>();			
			bow.clip = bypass;
			bow.volume = bowvol;
			bowhave = true;
		}

		if (Global.turbo == 2) {		
			bow = gameObject.AddComponent<AudioSource>();			
			bow.clip = bov1;
			bow.volume = bowvol;
			bowhave = true;
		}

		if (Global.turbo == 3) {		
			bow = gameObject.AddComponent<AudioSource>();			
			bow.clip = bov2;
			bow.volume = bowvol;
			bowhave = true;
		}

		if (Global.turbo == 4) {		
			bow = gameObject.AddComponent<AudioSource>();			
			bow.clip = bov2;
			bow.volume = bowvol;
			bowhave = true;
		}

		if (Global.turbo == 5) {		
			bow = gameObject.AddComponent<AudioSource>();			
			bow.clip = bov3;
			bow.volume = bowvol;
			bowhave = true;
		}
	}

	void Update () {
		if (Global.backfireshots == true) {			
			maxrpm = dt.maxPowerRPM;
			currentrpm = dt.rpm;

			// The blow-off sound plays whenever the flag is set, whether or not a backfire
			// follows.
			if (bowhave) {
				bow.PlayOneShot(bow.clip);
			}

			if (currentrpm > dt.maxPowerRPM & Global.exhaust > 2) {
				StartCoroutine (dobackfire ());				
			}
			else {
				Global.backfireshots = false;
				backfire.SetActive (false);
			}			
		}
	}
		
	IEnumerator dobackfire() {		
		backfire.SetActive (true);		
		startEngineSource.Play ();
		// The flag is cleared at once so Update starts only one coroutine per trigger, not one per
		// frame.
		Global.backfireshots = false;
		// The flame object and its sound last for one second.
		yield return new WaitForSeconds (1f);
		startEngineSource.Stop ();
		backfire.SetActive (false);
	}
}
