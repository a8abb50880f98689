/*
 * Implements IBattleManager for the battle scene with no simulation behind it. Queries answer
 * null, zero, false or an empty list, commands do nothing, and only the settable properties hold
 * what is written to them. Awake registers the component with BattleManager as soon as
 * DynGameRoot.loadScene adds it to the battle scene root. OnDestroy clears that registration only
 * while it still points here. Leaving goes through GameRoot.loadScene, either to the manor or back
 * to this scene with REPLAY_BATTLE, which isReplay then reports.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

//the battle scene's controller; the battle itself is not in this project, so it only keeps its state
public class DynBattleManager : MonoBehaviour, IBattleManager {

	/// <summary>
	/// Get-only auto properties with no initialiser keep their default for the component's whole
	/// life: null, 0 or false.
	/// </summary>
	public Campaign currentCampaign { get; }
	public float currentCameraDistance { get; }
	public int battle_status { get; }
	/// <summary>
	/// The settable values are only stored; no code here reads them back.
	/// </summary>
	public float shipSkillMaxCD { get; set; }
	public float shipSkillCD { get; set; }
	public bool commandCenterDestroyed { get; }
	public int rank { get; }
	public bool canControl { get; }
	public bool canBuildSoldier { get; }
	public bool isResourceRelated { get; }
	public bool isRankRelated { get; }
	public float lockTargetCDTimer { get; }
	public BattleCtrlStatus controllStatus { get; }
	public float intMoney { get; }
	public float currentMoney { get; set; }
	public int resOpponentMaxCrystal { get; }
	public int resOpponentMaxGas { get; }
	public int resOpponentCurrCrystal { get; }
	public int resOpponentCurrGas { get; }
	public int resPlayerMaxCrystal { get; }
	public int resPlayerMaxGas { get; }
	public int resPlayerCurrCrystal { get; }
	public int resPlayerCurrGas { get; }
	public int s_totalBullet { get; set; }
	public BattleUnitServlet lockedTarget { get; }

	/// <summary>
	/// Reads the action recorded by the last scene load, so this is true after replayBattle until
	/// another load records a different action.
	/// </summary>
	public bool isReplay {
		get { return DynGameRoot.changeSceneAction == ChangeSceneAction.REPLAY_BATTLE; }
	}

	void Awake() {
		BattleManager.setInstance(this);
	}

	void OnDestroy() {
		// Compares references through the interface, so a newer controller that already registered
		// itself is left in place.
		if (BattleManager.getInstance() == (IBattleManager)this) {
			BattleManager.setInstance(null);
		}
	}

	public void replayBattle() {
		// Reloading the battle scene destroys the current scene root, and this component with it,
		// before the new one is built.
		GameRoot.loadScene(DynGameRoot.BATTLE_SCENE, ChangeSceneAction.REPLAY_BATTLE);
	}

	public void clickForceExitBattle() {
		// A forced exit goes the same way as a normal one, back to the manor with MANAGE_MANOR.
		doExitBattle();
	}

	public void doExitBattle() {
		GameRoot.loadScene(DynGameRoot.MANOR_SCENE, ChangeSceneAction.MANAGE_MANOR);
	}

	public void clickMidExitBattle() {
	}

	/// <summary>
	/// Always false, so no new bullet is ever allowed.
	/// </summary>
	public bool canNewBullet() {
		return false;
	}

	public string getCampaignLabel() {
		return null;
	}

	public CampaignType getCampaignType() {
		return CampaignType.UNDEFINED;
	}

	public float getTotalTime() {
		return 0;
	}

	public float getDeltaTime() {
		// Unity's frame time is the only timing value here that is not a fixed zero.
		return Time.deltaTime;
	}

	public int getTotalFrames() {
		return 0;
	}

	public void shakeCamera(float count = 0.4f) {
	}

	public BattleUnitServlet getTarget(TargetFindingStruct tfs, BattleUnitServlet source = null) {
		return null;
	}

	public List<BattleUnitServlet> getUnitsInRange(UnitTeamFaction faction, Vector2 point, float radius, UnitCatagory catagory = UnitCatagory.NONE, AttackType attackType = AttackType.BOTH) {
		// Each call makes a new empty list, so a caller that adds to it affects no one else.
		return new List<BattleUnitServlet>();
	}

	public List<BattleUnitServlet> getUnitOfTeamFaction(UnitTeamFaction faction) {
		return new List<BattleUnitServlet>();
	}

	public List<BattleUnitServlet> getUnits(UnitTeamFaction faction, UnitCatagory catagory = UnitCatagory.NONE) {
		return new List<BattleUnitServlet>();
	}

	public void addBattleLogicFrameUnit(BattleLogicFrameInterface unit) {
	}

	public void buildWalls() {
	}

	public BattleSoldierServlet buildSoldierAtPos(BattleSoldier soldierPrototype, Vector2 position, BattleTeamServlet team, bool sound = true, bool buildNow = false) {
		return null;
	}

	public BattleMechServlet dropMech(BattleMech mech, BattleTeamServlet team, bool buildNow = false) {
		return null;
	}

	public bool checkEnterShield(Transform objTrans, float objShift, UnitTeamFaction team, out BLFIShield outS, out Vector3 hitPoint) {
		// C# requires out parameters to be set before returning, so every shield check assigns
		// null or zero and reports no hit.
		outS = null;
		hitPoint = Vector3.zero;
		return false;
	}

	public bool checkHitShield(Vector3 startPoint, Vector3 direction, UnitTeamFaction team, out Vector3 hitPoint, out BLFIShield outS) {
		hitPoint = Vector3.zero;
		outS = null;
		return false;
	}

	public bool insideAlphaShield(Vector3 position, UnitTeamFaction team, out AlphaShield shield) {
		shield = null;
		return false;
	}

	public bool checkCrossBetaShield(Vector3 startPoint, Vector3 endPoint, UnitTeamFaction team, out BetaShield shield, out Vector3 hitPoint) {
		shield = null;
		hitPoint = Vector3.zero;
		return false;
	}

	public PerformenceLevel getPerformenceLevel() {
		// Returns the type's default value.
		return default(PerformenceLevel);
	}

	public List<BattleUnitServlet> splashDamage(Vector2 position, DamageStruct ds, UnitTeamFaction targetTeam) {
		return new List<BattleUnitServlet>();
	}

	public void tryRecordBattleOrder(BattleMechServlet source, Vector2 targetPos) {
	}

	public void tryRecordBattleOrder(BattleMechServlet source, BattleUnitServlet target) {
	}

	public void tryRecordBattleOrder(BattleMechServlet source) {
	}

	public void addBattleOrder(BattleOrder battleOrder) {
	}

	public void cancelBattleOrder() {
	}

	public int getRandomInt() {
		// Unity's integer Range excludes its maximum, so results run from 0 to int.MaxValue - 1.
		return UnityEngine.Random.Range(0, int.MaxValue);
	}

	public BattleUnitServlet findTargetWithPreference(TargetFindingStruct tfs) {
		return null;
	}

	public void castedShipSkill(BattleShipSkill skill) {
	}

	public void tryRecordBSSkill(string skillName, BattleMechServlet source, Vector2 targetPos) {
	}

	public void changeGameSpeed(float speedScale) {
	}

	public float getCurrTimeLimit() {
		return 0;
	}

	public CampaignServlet guideGetCampaignS() {
		return null;
	}

	public BattleUI getBattleUI() {
		return null;
	}

	public void cheatWinKill() {
	}

	public void clickCastSkill(BattleMechServlet mech) {
	}

	public void clickCastBattleshipSkill(BattleShipSkill shipSkill) {
	}

	public void clickBuildSoldier(BattleSoldier soldierConfig) {
	}

	public void castSkillEffect() {
	}

	public void tapCallback(object sender, EventArgs e) {
	}

	public void onUnitDead(BattleUnitServlet unit) {
	}

	public void destroyUnit(BattleUnitServlet unitS) {
	}
}
