/*
 * Drives the movement and water scripts through SceneTest, where each Frame runs Update and then
 * OnGUI on every scene object, and checks positions, static speeds and fog settings afterwards.
 * Static fields such as fspeed and camClick outlive a test, so a test that depends on them sets
 * them first.
 */
using UnityEngine;
using Xunit;

// Movement and water.
public class WorldTests : SceneTest
{
	/// <summary>
	/// Returns positions in argument order, so they line up with the expected array.
	/// </summary>
	static Vector3[] Positions(params Component[] pieces)
	{
		return System.Array.ConvertAll(pieces, piece => piece.transform.position);
	}

	[Fact]
	public void PiecesMoveEachFrame()
	{
		Component[] pieces = { Add<sMovePiece1Left>("left"), Add<sMovePiece2Right>("right"), Add<sMovePieceUp>("up"), Add<smovepiece3>("three") };
		Frame();
		Frame();
		// Two frames at deltaTime 0.02 give 0.04 along each piece's axis; both sMovePieceUp and
		// smovepiece3 rise on y.
		Assert.Equal(new[] { new Vector3(-0.04f, 0, 0), new Vector3(0, 0, 0.04f), new Vector3(0, 0.04f, 0), new Vector3(0, 0.04f, 0) }, Positions(pieces));
	}

	[Fact]
	public void PoliceHaltsAfterTenCameraClicksFacingItsTarget()
	{
		Add<sClosestPiece1>("camera");
		Add<Collider>("sPoliceRiotPiece1", "RiotPolice", 0, 0, 10);
		Add<Collider>("sProtestorPieceA", "StudentProtestorY", 0, 0, 5);
		Add<Collider>("sPhotoJournalistPiece1", "PhotoJournalist", 0, 0, -5);
		sPoliceForward1 police = Add<sPoliceForward1>("police", "Untagged", 5);
		police.target = Add<Collider>("barricade", "Untagged", 20).transform;
		police.worldUp = new Vector3(0, 1, 0);
		// Both statics keep values from earlier tests, so they are reset here.
		sPoliceForward1.fspeed = 2;
		sClosestPiece1.camClick = 0;
		// Nine clicks, from 1 through 9; at fspeed 2 and deltaTime 0.02 that is 9 × 0.04 = 0.36 on
		// y.
		for (int click = 1; click < 10; click++)
		{
			Frame(0, 0, KeyCode.Mouse0);
		}
		Assert.Equal(2, sPoliceForward1.fspeed);
		Assert.Equal(0.36f, police.transform.position.y, 4);
		// The tenth click halts the police and resets camClick; y staying 0.36 shows that frame
		// added no movement.
		Frame(0, 0, KeyCode.Mouse0);
		Frame();
		Assert.Equal(0, sPoliceForward1.fspeed);
		Assert.Equal(0, sClosestPiece1.camClick);
		Assert.Equal((police.target.position - police.transform.position).normalized, police.transform.forward);
		Assert.Equal(0.36f, police.transform.position.y, 4);
	}

	[Fact]
	public void MovementStopsAfterItsTime()
	{
		Component[] pieces = { Add<sMovePiece1Left>("left"), Add<sMovePiece2Right>("right"), Add<sMovePieceUp>("up"), Add<smovepiece3>("three") };
		// At time 21 every piece except sMovePieceUp still takes one 0.02 step; at 26 none move.
		Time.time = 21;
		Frame();
		Assert.Equal(new[] { new Vector3(-0.02f, 0, 0), new Vector3(0, 0, 0.02f), new Vector3(0, 0, 0), new Vector3(0, 0.02f, 0) }, Positions(pieces));
		Time.time = 26;
		Frame();
		Assert.Equal(new[] { new Vector3(-0.02f, 0, 0), new Vector3(0, 0, 0.02f), new Vector3(0, 0, 0), new Vector3(0, 0.02f, 0) }, Positions(pieces));

		sPoliceForward1.fspeed = 2;
		sClosestPiece1.camClick = 0;
		sPoliceForward1 police = Add<sPoliceForward1>("police");
		// At time 11 the police no longer moves even with fspeed 2.
		Time.time = 11;
		Frame();
		Assert.Equal(new Vector3(0, 0, 0), police.transform.position);
	}

	[Fact]
	public void WaterSplashesAndSwimsThePlayer()
	{
		Add<WaterSplash>("splash").OnTriggerEnter();
		Assert.Contains("Splash!", printed.ToString());

		WaterSwim water = Add<WaterSwim>("water");
		water.underwaterGravity = 2;
		water.underwaterJumpSpeed = 3;
		water.underwaterFogColor = new Color(0, 0.2f, 0.4f, 1);
		water.underwaterFogDensity = 0.05f;
		FPSWalker walker = Add<FPSWalker>("Player");
		Collider player = Attach<Collider>(walker.gameObject);
		RenderSettings.fog = false;
		// Only a collider named "Player" gets the underwater values; leaving restores gravity 20
		// and jumpSpeed 8 and turns fog off.
		water.OnTriggerEnter(player);
		Assert.Equal(new[] { 2f, 3f }, new[] { walker.gravity, walker.jumpSpeed });
		Assert.True(RenderSettings.fog);
		Assert.Equal(new Color(0, 0.2f, 0.4f, 1), RenderSettings.fogColor);
		Assert.Equal(0.05f, RenderSettings.fogDensity);
		water.OnTriggerExit(player);
		Assert.Equal(new[] { 20f, 8f }, new[] { walker.gravity, walker.jumpSpeed });
		Assert.False(RenderSettings.fog);
	}

	[Fact]
	public void WaterLeavesOtherCollidersAlone()
	{
		WaterSwim water = Add<WaterSwim>("water");
		water.underwaterGravity = 2;
		FPSWalker walker = Add<FPSWalker>("Diver");
		walker.gravity = 5;
		Collider diver = Attach<Collider>(walker.gameObject);
		RenderSettings.fog = false;
		water.OnTriggerEnter(diver);
		Assert.Equal(5, walker.gravity);
		Assert.False(RenderSettings.fog);
		// Fog is switched on first so the test also shows that exiting leaves fog alone for a
		// non-Player collider.
		RenderSettings.fog = true;
		water.OnTriggerExit(diver);
		Assert.Equal(5, walker.gravity);
		Assert.True(RenderSettings.fog);
	}
}
