// The jobs, through the example's scene and commands; each test gets a new scene.
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

public class Jobs
{
	/// <summary>
	/// xUnit makes a new Jobs for each test, so each test starts from a freshly built scene.
	/// </summary>
	public Jobs() { Program.Build(); }

	static void Run(params string[] lines) { foreach (var line in lines) Program.Run(line); }

	/// <summary>
	/// If the name is missing from the scene, Find returns null and this throws.
	/// </summary>
	static bool Shown(string name) => Program.Find(name).activeSelf;

	[Fact]
	public void CharacterMenu()
	{
		Run("click ChangeButton");
		Assert.True(!Shown("CharacterButton") && !Shown("Atlees") && !Shown("ChangeButton") && Shown("next_button") && Shown("back_button"));
		Run("click next_button", "click next_button", "click next_button");
		Assert.True(Shown("Characters2") && !Shown("Characters1") && !Shown("next_button") && Shown("Previous_Button"));
		Run("click Previous_Button", "click Previous_Button", "click back_button");
		Assert.True(Shown("Characters0") && !Shown("Characters1") && !Shown("Previous_Button") && Shown("next_button"));
		Assert.True(!Shown("UiCnvas") && Shown("Atlees"));
	}

	[Fact]
	public void TriggerZones()
	{
		Run("enter Jump");
		Assert.True(Shown("Jumpinghero") && !Shown("HorseOff") && Shown("Horse"));
		Run("enter HorseFalse", "enter Blood");
		Assert.True(!Shown("Horse") && !Shown("_1stscene") && Shown("_2ndscene"));
		// No command sets timeScale, so the test sets it directly before the Time zone is expected
		// to restore it.
		Time.timeScale = 0;
		Run("enter Time");
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void StartSceneryHiddenAfter15SecondsUnlessThePlayerIsDead()
	{
		// 14 s is 700 frames, short of the 15 s limit; 2 more seconds reach 800 frames.
		Run("wait 14");
		Assert.True(Shown("startSceneParent"));
		Run("wait 2");
		Assert.False(Shown("startSceneParent"));
		// Rebuilding resets the clock and the scene, so the dead flag is set before any frame
		// runs.
		Program.Build();
		GameController.SharedInstance.Player.IsDead = true;
		Run("wait 16");
		Assert.True(Shown("startSceneParent"));
	}

	[Fact]
	public void QuitSavesAdTimerAndSecondsSinceMidnight()
	{
		Run("wait 3", "quit");
		Assert.Equal(3, PlayerPrefs.GetFloat("Adtimer"), 3);
		// Seconds since midnight at quit, allowing up to 2 s before this check.
		Assert.InRange(DateTime.Now.TimeOfDay.TotalSeconds - PlayerPrefs.GetFloat("TimeOnQuit"), 0, 2);
	}

	[Fact]
	public void DelayedUi()
	{
		Run("wait 0.48");
		Assert.False(Shown("Ui"));
		// The 25th frame reaches 0.5 s exactly, because Invoke due times are whole microseconds:
		// 25 × 20000.
		Run("wait 0.02");
		Assert.True(Shown("Ui"));
		Run("wait 0.48");
		Assert.False(Shown("Ui_22") || Shown("Ui_33"));
		Run("wait 0.02");
		Assert.True(Shown("Ui_22") && Shown("Ui_33"));
	}

	[Fact]
	public void ThrustBuildsSpeedAlongForward()
	{
		Run("wait 1");
		// If thrust pushes once per FixedUpdate, 50 frames each add 10 × 0.02 / mass 1 = 0.2,
		// giving 10 along forward z.
		Assert.Equal(10, Program.Find("Player").GetComponent<Rigidbody>().velocity.z, 3);
	}

	[Fact]
	public void PlayerFindsItsTrackBuilder()
	{
		var player = Program.Find("Player");
		// The field is private, so the test reads it by reflection.
		var found = typeof(playerpreeeeeef).GetField("trackbuilder", BindingFlags.Instance | BindingFlags.NonPublic);
		Assert.Same(player.GetComponent<TrackBuilder>(), found.GetValue(player.GetComponent<playerpreeeeeef>()));
	}
}
