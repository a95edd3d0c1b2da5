/*
 * Switches the garage menu between screens by hiding every panel GameObject and then showing the
 * one that was asked for. Each activate method calls Cloaseall first, so after it returns only its
 * own panel among these fields is active. Cloaseall also resets shop preview flags in Cartemp and
 * Global, and PartActivator reads those flags every frame to choose the rim texture and body
 * colour. Start must run before any activate call, because Cloaseall uses the Rimdatabase
 * component that Start caches.
 */
using UnityEngine;

public class Nguitoggler : MonoBehaviour
{
	public GameObject TRASH;
	public GameObject rimdb;
	/// <summary>
	/// Cached in Start from rimdb and used only by Cloaseall, which dereferences it on every call.
	/// </summary>
	Rimdatabase rimz;
	public GameObject cam;
	public GameObject Home;
	public GameObject Track;
	public GameObject Garage;
	public GameObject Carlot;
	public GameObject Partshop;
	public GameObject Stats;
	public GameObject CarStats;
	public GameObject Nomoney;
	public GameObject Notcanrival;
	public GameObject Club1;
	public GameObject Club2;

	public GameObject block;
	public GameObject fuelsystem;
	public GameObject intake;
	public GameObject turbo;
	public GameObject conversion;
	public GameObject camshaft;
	public GameObject valves;
	public GameObject pistons;
	public GameObject crankshaft;
	public GameObject displacement;
	public GameObject Oilandcool;
	public GameObject fuelsys;
	public GameObject ignition;
	public GameObject fuelair;
	public GameObject fueltype;
	public GameObject intakefilter;
	public GameObject throttle;
	public GameObject muffler;
	public GameObject catalyc;
	public GameObject exhaustmani;
	public GameObject charger;
	public GameObject intercooler;
	public GameObject engswap;
	public GameObject gearbox;
	public GameObject drivetrain;
	public GameObject tunegearbox;
	public GameObject Hondaengines;
	public GameObject Hondagearboxes;

    public GameObject tyremenu;
    public GameObject tyrestypefront;
	public GameObject tyrestyperear;
    public GameObject tyreswidefront;
	public GameObject tyreswiderear;

    public GameObject bodymenu;
    public GameObject weight;
    public GameObject airkit;
    public GameObject hood;
    public GameObject wing;
    public GameObject rims;
    public GameObject paint;

    public GameObject hondarims;
	public GameObject hondacars;
	public GameObject fordcars;
	public GameObject toyotacars;
	public GameObject pontiaccars;
	public GameObject volkswagencars;
	public GameObject nissancars;
	public GameObject astoncars;
	public GameObject mazdacars;
	public GameObject kiacars;
	public GameObject citroencars;
	public GameObject minicars;
	public GameObject seatcars;
	public GameObject opelcars;
	public GameObject hyundaicars;
	public GameObject saabcars;
	public GameObject mitsubishicars;
	public GameObject bmwcars;
	public GameObject mercedescars;
	public GameObject volvocars;
	public GameObject audicars;
	public GameObject chevroletcars;
	public GameObject subarucars;
	public GameObject plymouthcars;

	void Start () {
		// GetComponent returns null if rimdb has no Rimdatabase, and then the first Cloaseall call
		// throws on rimz.Calcrim.
		rimz = rimdb.GetComponent<Rimdatabase> ();
		}
	/// <summary>
	/// Shared reset behind every activate method. It calls Calcrim on the rim database, clears the
	/// shop preview and race flags, then deactivates every panel field, leaving only cam and rimdb
	/// untouched. Callers enable one panel after it, so close-then-show must stay in that order or
	/// two panels could be visible at once.
	/// </summary>
	void Cloaseall () {
		rimz.Calcrim ();
		// Setting shopcolordeactive makes PartActivator's next Update put Global.playercolor back
		// on the body material once and clear the flag. Setting shopcolor false stops
		// PartActivator applying shopcolor2 each frame.
		Cartemp.shopcolor = false;
		Cartemp.shopcolordeactive = true;
		// With shoprim false, PartActivator in menus shows Global.settedrim, or Global.stockrimz
		// while shopwing is still true.
		Cartemp.shoprim = false;
		Global.Carlot = false;
		Notcanrival.SetActive (false);
		Nomoney.SetActive (false);
		Home.SetActive (false);
		CarStats.SetActive (false);
		Track.SetActive (false);
		Garage.SetActive (false);
		Carlot.SetActive (false);
		Partshop.SetActive (false);
		Stats.SetActive (false);
		TRASH.SetActive (false);
		Club1.SetActive (false);
		Club2.SetActive (false);

		/////////////PARTS shop
		block.SetActive (false);
		fuelsystem.SetActive (false);
		intake.SetActive (false);
		turbo.SetActive (false);
		conversion.SetActive (false);
		camshaft.SetActive (false);
		valves.SetActive (false);
		pistons.SetActive (false);
		crankshaft.SetActive (false);
		displacement.SetActive (false);
		camshaft.SetActive (false);
		valves.SetActive (false);
		pistons.SetActive (false);
		crankshaft.SetActive (false);
		displacement.SetActive (false);
		Oilandcool.SetActive (false);
		fuelsys.SetActive (false);
		ignition.SetActive (false);
		fuelair.SetActive (false);
		fueltype.SetActive (false);
		intakefilter.SetActive (false);
		throttle.SetActive (false);
		muffler.SetActive (false);
		catalyc.SetActive (false);
		exhaustmani.SetActive (false);
		charger.SetActive (false);
		intercooler.SetActive (false);
		engswap.SetActive (false);
		gearbox.SetActive (false);
		drivetrain.SetActive (false);
		tunegearbox.SetActive (false);
		// Cleared on every screen change, so any panel switch drops the ready-to-race state.
		Global.readytorace = false;
		Hondaengines.SetActive (false);
		Hondagearboxes.SetActive (false);

        tyremenu.SetActive(false);
        tyrestypefront.SetActive(false);
	    tyrestyperear.SetActive(false);
        tyreswidefront.SetActive(false);
	    tyreswiderear.SetActive(false);

        bodymenu.SetActive(false);
        weight.SetActive(false);
        airkit.SetActive(false);
        hood.SetActive(false);
        wing.SetActive(false);
        rims.SetActive(false);
        paint.SetActive(false);
        

        hondarims.SetActive(false);

		hondacars.SetActive(false);
		fordcars.SetActive(false);
		toyotacars.SetActive(false);
		pontiaccars.SetActive(false);
		volkswagencars.SetActive(false);
		nissancars.SetActive(false);
		astoncars.SetActive(false);
		mazdacars.SetActive(false);
		kiacars.SetActive(false);
		citroencars.SetActive(false);
		minicars.SetActive(false);
		seatcars.SetActive(false);
		opelcars.SetActive(false);
		hyundaicars.SetActive(false);
		saabcars.SetActive(false);
		mitsubishicars.SetActive(false);
		bmwcars.SetActive(false);
		mercedescars.SetActive(false);
		volvocars.SetActive(false);
		audicars.SetActive(false);
		chevroletcars.SetActive(false);
		subarucars.SetActive(false);
		plymouthcars.SetActive(false);

	}
	/// <summary>
	/// Home screen entry point. Besides the Cloaseall reset, it clears the hood, kit and wing
	/// preview flags, so with shopwing and shoprim both false PartActivator returns the rims to
	/// Global.settedrim.
	/// </summary>
	public void activatehome () {
		Cloaseall ();
		Global.Carlot = false;
		Cartemp.shophood = false;
		Cartemp.shopkit = false;
		Cartemp.shopwing = false;
		Cartemp.shoprim = false;
		Cartemp.shopcolor = false;
		Home.SetActive (true);
		// Within this class only the home screen moves the camera; the other activate methods
		// leave it wherever it last was.
		cam.transform.position = new Vector3 (3.78f, 1.386f, 2.06f);
	}
	void activatetrack () {
		Cloaseall ();
		Track.SetActive (true);
	}
	void activategarage () {
		Cloaseall ();
		Garage.SetActive (true);
	}
	void activatecarlot () {
		Cloaseall ();
		Carlot.SetActive (true);
	}
	/// <summary>
	/// Shows the not-enough-money panel on its own, hiding whatever screen was open before.
	/// </summary>
	public void activatenomoney () {
		Cloaseall ();
		Nomoney.SetActive (true);
	}
	/// <summary>
	/// Same pattern for the Notcanrival panel; Cloaseall hides both message panels again on the
	/// next screen change.
	/// </summary>
	public void activatenotcatch () {
		Cloaseall ();
		Notcanrival.SetActive (true);
	}
	/// <summary>
	/// Opening the parts shop also clears the hood, kit and wing flags that Cloaseall leaves alone,
	/// so a wing preview from an earlier body screen does not keep stock rims showing.
	/// </summary>
	public void activatepartshop () {
		Cloaseall ();
		Cartemp.shophood = false;
		Cartemp.shopkit = false;
		Cartemp.shopwing = false;
		Cartemp.shoprim = false;
		Partshop.SetActive (true);
	}
	void activatestats () {
		Cloaseall ();
		Stats.SetActive (true);
	}
	void activatecarstats () {
		Cloaseall ();
		CarStats.SetActive (true);
	}
	void activateclub1 () {
		Cloaseall ();
		Club1.SetActive (true);
	}
	void activateclub2 () {
		Cloaseall ();
		Club2.SetActive (true);
	}
	/// <summary>
	/// Each parts, tyre and body method below uses the same close-then-show pattern, so opening one
	/// sub-panel also closes the parts shop screen itself and any sibling panel.
	/// </summary>
	void activateblock () {
		Cloaseall ();
		block.SetActive (true);
	}
	void activatefuel () {
		Cloaseall ();
		fuelsystem.SetActive (true);
	}
	void activateintake () {
		Cloaseall ();
		intake.SetActive (true);
	}
	void activateturbo () {
		Cloaseall ();
		turbo.SetActive (true);
	}
	void activateconversion () {
		Cloaseall ();
		conversion.SetActive (true);
	}
	void activatecamshaft () {
		Cloaseall ();
		camshaft.SetActive (true);
	}
	void activatevalves () {
		Cloaseall ();
		valves.SetActive (true);
	}
	void activatepistons () {
		Cloaseall ();
		pistons.SetActive (true);
	}
	void activatecrankshaft () {
		Cloaseall ();
		crankshaft.SetActive (true);
	}
	void activatedispl () {
		Cloaseall ();
		displacement.SetActive (true);
	}
	void activateOilandcool (){
		Cloaseall ();
		Oilandcool.SetActive (true);
	}
	void activatefuelsys () {
		Cloaseall ();
		fuelsys.SetActive (true);
	}
	void activateignition () {
		Cloaseall ();
		ignition.SetActive (true);
	}
	void activatefuelair () {
		Cloaseall ();
		fuelair.SetActive (true);
	}
	void activatefueltype () {
		Cloaseall ();
		fueltype.SetActive (true);
	}
	void activateintakefilter () {
		Cloaseall ();
		intakefilter.SetActive (true);
	}
	void activatethrottlel () {
		Cloaseall ();
		throttle.SetActive (true);
	}
	void activatemuffler () {
		Cloaseall ();
		muffler.SetActive (true);
	}
	void activatecatalyc () {
		Cloaseall ();
		catalyc.SetActive (true);
	}
	void activateexhaustmani () {
		Cloaseall ();
		exhaustmani.SetActive (true);
	}
	void activatecharger () {
		Cloaseall ();
		charger.SetActive (true);
	}
	void activateintercooler () {
		Cloaseall ();
		intercooler.SetActive (true);
	}
	void activateengswap () {
		Cloaseall ();
		engswap.SetActive (true);
	}
	void activategearbox () {
		Cloaseall ();
		gearbox.SetActive (true);
	}
	void activatedrivetrain () {
		Cloaseall ();
		drivetrain.SetActive (true);
	}
	void activatetunegearbox () {
		Cloaseall ();
		tunegearbox.SetActive (true);
	}
	void activatehondaeng () {
		Cloaseall ();
		Hondaengines.SetActive (true);
	}
	void activatehondagear () {
		Cloaseall ();
		Hondagearboxes.SetActive (true);
	}

    /// <summary>
    /// The tyre menu and the four front/rear type and width panels are separate objects, so moving
    /// from the menu to a sub-panel hides the menu.
    /// </summary>
    void activatetyremenu()
    {
        Cloaseall();
        tyremenu.SetActive(true);
    }

    void activatetyrestypefront()
    {
        Cloaseall();
        tyrestypefront.SetActive(true);
    }

    void activatetyrestyperear()
    {
        Cloaseall();
        tyrestyperear.SetActive(true);
    }

    void activatetyreswidefront()
    {
        Cloaseall();
        tyreswidefront.SetActive(true);
    }

    void activatetyreswiderear()
    {
        Cloaseall();
        tyreswiderear.SetActive(true);
    }

    void activatebodymenu()
    {
        Cloaseall();
        bodymenu.SetActive(true);
    }

    void activateweightred()
    {
        Cloaseall();
        weight.SetActive(true);
    }

    void activateairkit()
    {
        Cloaseall();
        airkit.SetActive(true);
    }

    void activatehood()
    {
        Cloaseall();
        hood.SetActive(true);
    }

    void activatewing()
    {
        Cloaseall();
        wing.SetActive(true);
    }

    void activaterims()
    {
        Cloaseall();
        rims.SetActive(true);
    }

    /// <summary>
    /// The only screen that turns a shop preview flag on, and it must do so after Cloaseall, which
    /// clears shopcolor.
    /// </summary>
    void activatepaint()
    {
        Cloaseall();
        paint.SetActive(true);

        // Trace: Cloaseall left shopcolordeactive true, so on the next frame PartActivator sets
        // shopcolor2, then overrides it with playercolor and clears the flag. From the frame after
        // that, shopcolor2 stays on the body.
        Cartemp.shopcolor = true;
    }

    /// <summary>
    /// Rim catalogue for one make; as on every switch, Cloaseall runs Calcrim before the panel
    /// opens.
    /// </summary>
    void activatehondarims()
    {
        Cloaseall();
        hondarims.SetActive(true);
    }

	/// <summary>
	/// Car lot brand panels, one per make; each hides the lot screen and every other brand before
	/// showing its own.
	/// </summary>
	void activatehondacars () {
		Cloaseall ();
		hondacars.SetActive (true);
	}
	void activatefordcars () {
		Cloaseall ();
		fordcars.SetActive (true);
	}
	void activatetoyotacars () {
		Cloaseall ();
		toyotacars.SetActive (true);
	}
	void activatevolkswagencars () {
		Cloaseall ();
		volkswagencars.SetActive (true);
	}
	void activatenissancars () {
		Cloaseall ();
		nissancars.SetActive (true);
	}
	void activateastoncars () {
		Cloaseall ();
		astoncars.SetActive (true);
	}
	void activatemazdacars () {
		Cloaseall ();
		mazdacars.SetActive (true);
	}
	void activatecitroencars () {
		Cloaseall ();
		citroencars.SetActive (true);
	}
	void activateopelcars () {
		Cloaseall ();
		opelcars.SetActive (true);
	}
	void activatehyundaicars () {
		Cloaseall ();
		hyundaicars.SetActive (true);
	}
	void activatesaabcars () {
		Cloaseall ();
		saabcars.SetActive (true);
	}
	void activatemitsubishicars () {
		Cloaseall ();
		mitsubishicars.SetActive (true);
	}
	void activatebmwcars () {
		Cloaseall ();
		bmwcars.SetActive (true);
	}
	void activatemercedescars () {
		Cloaseall ();
		mercedescars.SetActive (true);
	}
	void activatevolvocars () {
		Cloaseall ();
		volvocars.SetActive (true);
	}
	void activatechevroletcars () {
		Cloaseall ();
		chevroletcars.SetActive (true);
	}
	void activatesubarucars () {
		Cloaseall ();
		subarucars.SetActive (true);
	}
}
