/*
 * Contract for the battle manager. It exposes campaign, timing, money, resource and camera state,
 * finds units by team faction, and spawns soldiers and mechs. It also tests shields, applies
 * splash damage, records battle orders, and handles exit and replay. Objects that need stepping
 * every logic frame are registered through addBattleLogicFrameUnit.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public interface IBattleManager
{
	Campaign currentCampaign
	{
		get;
	}

	float currentCameraDistance
	{
		get;
	}

	int battle_status
	{
		get;
	}

	/// <summary>
	/// The maximum and the current ship-skill cooldowns both have setters, so callers can write
	/// them as well as read them.
	/// </summary>
	float shipSkillMaxCD
	{
		get;
		set;
	}

	float shipSkillCD
	{
		get;
		set;
	}

	bool commandCenterDestroyed
	{
		get;
	}

	int rank
	{
		get;
	}

	bool canControl
	{
		get;
	}

	bool canBuildSoldier
	{
		get;
	}

	bool isResourceRelated
	{
		get;
	}

	bool isRankRelated
	{
		get;
	}

	bool isReplay
	{
		get;
	}

	float lockTargetCDTimer
	{
		get;
	}

	BattleCtrlStatus controllStatus
	{
		get;
	}

	float intMoney
	{
		get;
	}

	float currentMoney
	{
		get;
		set;
	}

	int resOpponentMaxCrystal
	{
		get;
	}

	int resOpponentMaxGas
	{
		get;
	}

	int resOpponentCurrCrystal
	{
		get;
	}

	int resOpponentCurrGas
	{
		get;
	}

	int resPlayerMaxCrystal
	{
		get;
	}

	int resPlayerMaxGas
	{
		get;
	}

	int resPlayerCurrCrystal
	{
		get;
	}

	int resPlayerCurrGas
	{
		get;
	}

	int s_totalBullet
	{
		get;
		set;
	}

	BattleUnitServlet lockedTarget
	{
		get;
	}

	bool canNewBullet();

	string getCampaignLabel();

	CampaignType getCampaignType();

	float getTotalTime();

	float getDeltaTime();

	int getTotalFrames();

	/// <summary>
	/// When count is omitted, it defaults to 0.4.
	/// </summary>
	void shakeCamera(float count = 0.4f);

	/// <summary>
	/// The source argument is optional and defaults to null.
	/// </summary>
	BattleUnitServlet getTarget(TargetFindingStruct tfs, BattleUnitServlet source = null);

	/// <summary>
	/// When omitted, catagory defaults to NONE and attackType to BOTH.
	/// </summary>
	List<BattleUnitServlet> getUnitsInRange(UnitTeamFaction faction, Vector2 point, float radius, UnitCatagory catagory = UnitCatagory.NONE, AttackType attackType = AttackType.BOTH);

	List<BattleUnitServlet> getUnitOfTeamFaction(UnitTeamFaction faction);

	List<BattleUnitServlet> getUnits(UnitTeamFaction faction, UnitCatagory catagory = UnitCatagory.NONE);

	void addBattleLogicFrameUnit(BattleLogicFrameInterface unit);

	void buildWalls();

	/// <summary>
	/// By default sound is true and buildNow is false.
	/// </summary>
	BattleSoldierServlet buildSoldierAtPos(BattleSoldier soldierPrototype, Vector2 position, BattleTeamServlet team, bool sound = true, bool buildNow = false);

	BattleMechServlet dropMech(BattleMech mech, BattleTeamServlet team, bool buildNow = false);

	/// <summary>
	/// Returns a bool and hands back the shield and the hit point through out parameters, which
	/// every implementation must assign on every return path.
	/// </summary>
	bool checkEnterShield(Transform objTrans, float objShift, UnitTeamFaction team, out BLFIShield outS, out Vector3 hitPoint);

	/// <summary>
	/// The out parameters here come in the order hit point, then shield, which is the reverse of
	/// checkEnterShield.
	/// </summary>
	bool checkHitShield(Vector3 startPoint, Vector3 direction, UnitTeamFaction team, out Vector3 hitPoint, out BLFIShield outS);

	bool insideAlphaShield(Vector3 position, UnitTeamFaction team, out AlphaShield shield);

	/// <summary>
	/// The out parameters here come in the order shield, then hit point.
	/// </summary>
	bool checkCrossBetaShield(Vector3 startPoint, Vector3 endPoint, UnitTeamFaction team, out BetaShield shield, out Vector3 hitPoint);

	PerformenceLevel getPerformenceLevel();

	List<BattleUnitServlet> splashDamage(Vector2 position, DamageStruct ds, UnitTeamFaction targetTeam);

	/// <summary>
	/// There are three overloads: with a target position, with a target unit, or with only the
	/// source mech.
	/// </summary>
	void tryRecordBattleOrder(BattleMechServlet source, Vector2 targetPos);

	void tryRecordBattleOrder(BattleMechServlet source, BattleUnitServlet target);

	void tryRecordBattleOrder(BattleMechServlet source);

	void addBattleOrder(BattleOrder battleOrder);

	void cancelBattleOrder();

	int getRandomInt();

	BattleUnitServlet findTargetWithPreference(TargetFindingStruct tfs);

	void castedShipSkill(BattleShipSkill skill);

	void tryRecordBSSkill(string skillName, BattleMechServlet source, Vector2 targetPos);

	void changeGameSpeed(float speedScale);

	void doExitBattle();

	void clickMidExitBattle();

	void clickForceExitBattle();

	void replayBattle();

	float getCurrTimeLimit();

	CampaignServlet guideGetCampaignS();

	BattleUI getBattleUI();

	void cheatWinKill();

	void clickCastSkill(BattleMechServlet mech);

	void clickCastBattleshipSkill(BattleShipSkill shipSkill);

	void clickBuildSoldier(BattleSoldier soldierConfig);

	void castSkillEffect();

	void tapCallback(object sender, EventArgs e);

	void onUnitDead(BattleUnitServlet unit);

	void destroyUnit(BattleUnitServlet unitS);
}
