/*
 * Builds riot scenes from tagged pieces that carry a Renderer and a Collider, plus a camera object
 * carrying sClosestPiece1 and sClosestPiece, or RayCastSun8 and a Camera. The tests check the
 * static flags these scripts share: which piece of each group is nearest, which piece the camera's
 * centre ray hits, and which texture each piece's script sets from those flags and from mouse
 * presses. Because the flags are static, each test starts by zeroing them.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The riot scene's nearest pieces, camera aim and piece reactions.
public class RiotTests : SceneTest
{
	/// <summary>
	/// xUnit builds a new instance for each test, so this constructor zeroes the static counters
	/// and hit flags that would otherwise carry over from an earlier test.
	/// </summary>
	public RiotTests()
	{
		sClosestPiece1.camClick = 0;
		RayCastSun8.hitStatus1 = RayCastSun8.hitStatus2 = RayCastSun8.hitStatus3 = RayCastSun8.hitStatus4 = 0;
		RayCastSun8.hitStatusA = RayCastSun8.hitStatusB = RayCastSun8.hitStatusC = RayCastSun8.hitStatusD = 0;
		RayCastSun8.hitStatusW = RayCastSun8.hitStatusX = RayCastSun8.hitStatusY = RayCastSun8.hitStatusZ = 0;
	}

	// A riot piece tagged by its kind, with a Renderer and a Collider.
	static GameObject Piece(string name, float x, float z)
	{
		// The tag follows the name's prefix: sPolice gives RiotPolice, sProtestor gives
		// StudentProtestorY, and any other name gives PhotoJournalist.
		string tag = name.StartsWith("sPolice") ? "RiotPolice" : name.StartsWith("sProtestor") ? "StudentProtestorY" : "PhotoJournalist";
		GameObject piece = Add<Renderer>(name, tag, x, 0, z).gameObject;
		// Physics.Raycast only hits objects with a Collider, so without one the camera's ray would
		// pass through the piece.
		piece.AddComponent<Collider>();
		return piece;
	}

	// A piece with its script, ahead of the camera at z.
	static GameObject Piece<T>(string name, float z) where T : Component
	{
		GameObject piece = Piece(name, 0, z);
		Attach<T>(piece);
		return piece;
	}

	// The twelve pieces, police 1-4, protestors A-D and journalists 1-4, each at (0, 0, z).
	static GameObject[] Pieces(params float[] z)
	{
		string[] names = {
			"sPoliceRiotPiece1", "sPoliceRiotPiece2", "sPoliceRiotPiece3", "sPoliceRiotPiece4", "sProtestorPieceA", "sProtestorPieceB", "sProtestorPieceC", "sProtestorPieceD",
			"sPhotoJournalistPiece1", "sPhotoJournalistPiece2", "sPhotoJournalistPiece3", "sPhotoJournalistPiece4" };
		// Pieces are created in the order of names, so z[i] places names[i], and the returned
		// array keeps that order, matching Flags().
		return names.Select((name, i) => Piece(name, 0, z[i])).ToArray();
	}

	// The camera turns to the target for a frame.
	static void AimAt(Camera camera, GameObject target)
	{
		// LookAt sets forward to the unit vector toward the target. A ray along forward, as
		// ViewportPointToRay gives for (0.5, 0.5), passes through the target's position at
		// distance 0.
		camera.transform.LookAt(target.transform, new Vector3(0, 1, 0));
		Frame();
	}

	static string Texture(GameObject piece)
	{
		// mainTexture stays null until a piece script sets it, and reading its name then throws a
		// NullReferenceException.
		return piece.transform.renderer.material.mainTexture.name;
	}

	static int[] Flags()
	{
		// The order matches Pieces: police 1 to 4, protestors A to D, then journalist flags W to Z
		// for pieces 1 to 4.
		return new[] {
			sClosestPiece1.PoliceRiotPiece1, sClosestPiece1.PoliceRiotPiece2, sClosestPiece1.PoliceRiotPiece3, sClosestPiece1.PoliceRiotPiece4,
			sClosestPiece1.ProtestorPieceA, sClosestPiece1.ProtestorPieceB, sClosestPiece1.ProtestorPieceC, sClosestPiece1.ProtestorPieceD,
			sClosestPiece1.PhotoJournalistPieceW, sClosestPiece1.PhotoJournalistPieceX, sClosestPiece1.PhotoJournalistPieceY, sClosestPiece1.PhotoJournalistPieceZ };
	}

	[Fact]
	public void NearestPieceOfEachGroupIsFlagged()
	{
		sClosestPiece1 closest = Add<sClosestPiece1>("camera");
		Attach<sClosestPiece>(closest.gameObject);
		Pieces(10, 4, 12, 20, 9, 8, 7, 6, -6, -5, -3, -4);
		Frame();
		// Measured from the camera at the origin, the nearest are police 2 (4), protestor D (6)
		// and journalist 3, flag Y (3, from z -3). Those get 2 and every other piece gets 1, so
		// distance decides, not signed z.
		Assert.Equal(new[] { 1, 2, 1, 1, 1, 1, 1, 2, 1, 1, 2, 1 }, Flags());
		Assert.Contains("Riot!", printed.ToString());

		// policeRiotPieceCount counts the police whose RiotPiece flag is 1, here pieces 1, 3 and
		// 4, giving 3.
		sPoliceRiotPiece1_high.RiotPiece1 = 1;
		sPoliceRiotPiece2_high.RiotPiece2 = 0;
		sPoliceRiotPiece3_high.RiotPiece3 = 1;
		sPoliceRiotPiece4_high.RiotPiece4 = 1;
		closest.Main();
		Assert.Equal(3, sClosestPiece1.policeRiotPieceCount);
	}

	[Fact]
	public void NearestPieceChangesWhenThePiecesMove()
	{
		Attach<sClosestPiece>(Add<sClosestPiece1>("camera").gameObject);
		GameObject[] pieces = Pieces(10, 4, 12, 20, 9, 3, 7, 12, -2, -6, -8, -4);
		Frame();
		// The nearest here are police 2 (4), protestor B (3) and journalist 1, flag W (2).
		Assert.Equal(new[] { 1, 2, 1, 1, 1, 2, 1, 1, 2, 1, 1, 1 }, Flags());
		// Moving police 2 to z 30, protestor C to z 1 and journalist 4 to z -1 makes police 1,
		// protestor C and journalist 4 (flag Z) the nearest.
		pieces[1].transform.position = new Vector3(0, 0, 30);
		pieces[6].transform.position = new Vector3(0, 0, 1);
		pieces[11].transform.position = new Vector3(0, 0, -1);
		printed.GetStringBuilder().Clear();
		Frame();
		Assert.Equal(new[] { 2, 1, 1, 1, 1, 1, 2, 1, 1, 1, 1, 2 }, Flags());
		Assert.DoesNotContain("Riot!", printed.ToString());
	}

	[Fact]
	public void CameraAimSetsTheHitPiece()
	{
		Camera camera = Attach<Camera>(Add<RayCastSun8>("camera").gameObject);
		GameObject police2 = Piece("sPoliceRiotPiece2", 0, 10);
		GameObject protestorC = Piece("sProtestorPieceC", 5, 10);
		GameObject journalist3 = Piece("sPhotoJournalistPiece3", -5, 10);
		GameObject journalist4 = Piece("sPhotoJournalistPiece4", 10, 0);
		RayCastSun8.hitStatus1 = RayCastSun8.hitStatus3 = RayCastSun8.hitStatus4 = 1;
		RayCastSun8.hitStatusA = RayCastSun8.hitStatusB = RayCastSun8.hitStatusD = 1;
		// Police 2 sits at (0, 0, 10), on the camera's straight-ahead line, so the ray hits it.
		// Protestor C and journalist 3 are 5 to the side, with a squared offset of 25, far past
		// the 0.25 limit.
		AimAt(camera, police2);
		Assert.Equal(new[] { 0, 1, 0, 0 }, new[] { RayCastSun8.hitStatus1, RayCastSun8.hitStatus2, RayCastSun8.hitStatus3, RayCastSun8.hitStatus4 });
		AimAt(camera, protestorC);
		Assert.Equal(new[] { 0, 0, 1, 0 }, new[] { RayCastSun8.hitStatusA, RayCastSun8.hitStatusB, RayCastSun8.hitStatusC, RayCastSun8.hitStatusD });
		AimAt(camera, journalist3);
		AimAt(camera, journalist4);
		Assert.Equal(new[] { 0, 1, 0, 0 }, new[] { RayCastSun8.hitStatusW, RayCastSun8.hitStatusX, RayCastSun8.hitStatusY, RayCastSun8.hitStatusZ });
	}

	[Fact]
	public void AimAtNothingKeepsTheLastHitAndAnotherPieceClearsIt()
	{
		Camera camera = Attach<Camera>(Add<RayCastSun8>("camera").gameObject);
		GameObject police1 = Piece("sPoliceRiotPiece1", 0, 10);
		GameObject police4 = Piece("sPoliceRiotPiece4", 10, 0);
		// This object has no Collider, so aiming at it hits nothing. Police 1 lies at right angles
		// to that ray (along 0) and police 4 behind it (along -10), so the last hit flag stays.
		GameObject nothing = new GameObject("nothing");
		nothing.transform.position = new Vector3(-10, 0, 0);
		AimAt(camera, police1);
		AimAt(camera, nothing);
		Assert.Equal(1, RayCastSun8.hitStatus1);
		AimAt(camera, police4);
		Assert.Equal(new[] { 0, 1 }, new[] { RayCastSun8.hitStatus1, RayCastSun8.hitStatus4 });
		Assert.Contains("I'm looking at sPoliceRiotPiece4", printed.ToString());
	}

	[Fact]
	public void AimedPoliceShowsItsHitTexture()
	{
		GameObject police2 = Piece<sPoliceRiotPiece2_high>("sPoliceRiotPiece2", 10);
		sClosestPiece1.PoliceRiotPiece2 = 2;
		sPoliceRiotPiece2_high.RiotPiece2 = 0;
		RayCastSun8.hitStatus2 = 1;
		Frame();
		Assert.Equal("anotherTexture4", Texture(police2));
		Assert.Equal(1, sPoliceRiotPiece2_high.RiotPiece2);
	}

	[Fact]
	public void PoliceTwoAndThreeShowTheirFlagAndHiddenTextures()
	{
		GameObject police2 = Piece<sPoliceRiotPiece2_high>("sPoliceRiotPiece2", 10);
		GameObject police3 = Piece<sPoliceRiotPiece3_high>("sPoliceRiotPiece3", 12);
		sClosestPiece1.PoliceRiotPiece2 = sClosestPiece1.PoliceRiotPiece3 = 1;
		sPoliceRiotPiece2_high.RiotPiece2 = sPoliceRiotPiece3_high.RiotPiece3 = 1;
		Frame();
		Assert.Equal(new[] { "anotherTexture3", "anotherTexture3" }, new[] { Texture(police2), Texture(police3) });
		Assert.Equal(new[] { 0, 0 }, new[] { sPoliceRiotPiece2_high.RiotPiece2, sPoliceRiotPiece3_high.RiotPiece3 });
		// With both renderers hidden and both flags at 2, the pieces take anotherTexture4 in place
		// of anotherTexture3.
		police2.transform.renderer.isVisible = police3.transform.renderer.isVisible = false;
		sClosestPiece1.PoliceRiotPiece2 = sClosestPiece1.PoliceRiotPiece3 = 2;
		Frame();
		Assert.Equal(new[] { "anotherTexture4", "anotherTexture4" }, new[] { Texture(police2), Texture(police3) });
	}

	[Fact]
	public void ProtestorsShowTheirFlagAndAimTextures()
	{
		GameObject protestorB = Piece<sProtestorPieceB_high>("sProtestorPieceB", 10);
		GameObject protestorC = Piece<sProtestorPieceC_high>("sProtestorPieceC", 12);
		GameObject protestorD = Piece<sProtestorPieceD_high>("sProtestorPieceD", 14);
		sClosestPiece1.ProtestorPieceB = sClosestPiece1.ProtestorPieceC = sClosestPiece1.ProtestorPieceD = 1;
		Frame();
		Assert.Equal(new[] { "anotherTexture3", "anotherTexture3", "anotherTexture3" }, new[] { Texture(protestorB), Texture(protestorC), Texture(protestorD) });
		sClosestPiece1.ProtestorPieceB = sClosestPiece1.ProtestorPieceC = sClosestPiece1.ProtestorPieceD = 2;
		RayCastSun8.hitStatusB = RayCastSun8.hitStatusC = RayCastSun8.hitStatusD = 1;
		Frame();
		Assert.Equal(new[] { "anotherTexture4", "anotherTexture4", "anotherTexture4" }, new[] { Texture(protestorB), Texture(protestorC), Texture(protestorD) });
		Assert.Equal(new[] { 1, 1, 1 }, new[] { sProtestorPieceB_high.ProtestorB, sProtestorPieceC_high.ProtestorC, sProtestorPieceD_high.ProtestorD });
	}

	[Fact]
	public void JournalistsShowTheirFlagTextures()
	{
		GameObject[] journalists = {
			Piece<sPhotoJournalistPiece1_high>("sPhotoJournalistPiece1", 1), Piece<sPhotoJournalistPiece2_high>("sPhotoJournalistPiece2", 2),
			Piece<sPhotoJournalistPiece3_high>("sPhotoJournalistPiece3", 3), Piece<sPhotoJournalistPiece4_high>("sPhotoJournalistPiece4", 4) };
		// For each journalist, flag 1 gives anotherTexture3 and flag 2 gives anotherTexture4, with
		// no hit status set. Swapping the flags swaps the textures.
		sClosestPiece1.PhotoJournalistPieceW = sClosestPiece1.PhotoJournalistPieceY = 1;
		sClosestPiece1.PhotoJournalistPieceX = sClosestPiece1.PhotoJournalistPieceZ = 2;
		Frame();
		Assert.Equal(new[] { "anotherTexture3", "anotherTexture4", "anotherTexture3", "anotherTexture4" }, System.Array.ConvertAll(journalists, Texture));
		sClosestPiece1.PhotoJournalistPieceW = sClosestPiece1.PhotoJournalistPieceY = 2;
		sClosestPiece1.PhotoJournalistPieceX = sClosestPiece1.PhotoJournalistPieceZ = 1;
		Frame();
		Assert.Equal(new[] { "anotherTexture4", "anotherTexture3", "anotherTexture4", "anotherTexture3" }, System.Array.ConvertAll(journalists, Texture));
	}

	// Not aimed at, a press does nothing; aimed at: anotherTexture4, each press the next of anotherTexture5, past five presses anotherTexture3.
	void ClickPastFive(GameObject piece, string word, System.Action aim)
	{
		// This press comes before aim() sets the hit status, so it must print nothing.
		Frame(0, 0, KeyCode.Mouse0);
		Assert.DoesNotContain(word, printed.ToString());
		aim();
		Frame();
		Assert.Equal("anotherTexture4", Texture(piece));
		// Each of the five presses shows a texture named by its count, anotherTexture5[1] to
		// anotherTexture5[5].
		for (int press = 1; press <= 5; press++)
		{
			Frame(0, 0, KeyCode.Mouse0);
			Assert.Equal("anotherTexture5[" + press + "]", Texture(piece));
		}
		// The sixth press goes past five, so the piece shows anotherTexture3 and prints word.
		Frame(0, 0, KeyCode.Mouse0);
		Assert.Equal("anotherTexture3", Texture(piece));
		Assert.Contains(word, printed.ToString());
	}

	[Fact]
	public void PoliceOneGoesDownPastFivePresses()
	{
		GameObject police1 = Piece<sPoliceRiotPiece1_high>("sPoliceRiotPiece1", 10);
		// These static flags are zeroed here because the constructor does not reset them.
		sPoliceRiotPiece1_high.RiotPiece1 = sPoliceRiotPiece1_high.RiotPiece1B = sPoliceRiotPiece1_high.RiotPiece1C = 0;
		ClickPastFive(police1, "Riot1C", () => RayCastSun8.hitStatus1 = 1);
		Assert.Equal(1, sPoliceRiotPiece1_high.RiotPiece1);
	}

	[Fact]
	public void PoliceFourAndProtestorAGoDownPastFivePresses()
	{
		sPoliceRiotPiece4_high.RiotPiece4 = sPoliceRiotPiece4_high.RiotPiece4B = sPoliceRiotPiece4_high.RiotPiece4C = 0;
		GameObject police4 = Piece<sPoliceRiotPiece4_high>("sPoliceRiotPiece4", 10);
		ClickPastFive(police4, "Riot4C", () => RayCastSun8.hitStatus4 = 1);
		Assert.Equal(1, sPoliceRiotPiece4_high.RiotPiece4);

		// LoadLevel clears the scene objects and sets loadedLevelName to the empty string, so only
		// the protestor's piece takes part in the presses that follow.
		Application.LoadLevel("");
		sProtestorPieceA_high.ProtestorA = sProtestorPieceA_high.ProtestorA2 = sProtestorPieceA_high.ProtestorA3 = 0;
		GameObject protestorA = Piece<sProtestorPieceA_high>("sProtestorPieceA", 10);
		ClickPastFive(protestorA, "ProtestorA3", () => RayCastSun8.hitStatusA = 1);
		Assert.Equal(1, sProtestorPieceA_high.ProtestorA);
	}
}
