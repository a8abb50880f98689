/*
 * Data for one solar system: its neighbours in solarList, its planets and craft, its resource
 * multipliers, and whether the host player is there. relation holds one link flag per neighbour,
 * by index, and the galaxy view uses it to draw each connection once. getJumpStatus derives
 * whether the player can reach this solar from the player's location and camp.
 */
using UnityEngine;
using System.Collections.Generic;
public class Solar : Star {

    public bool isHomeStar { get; set; }
    public List<Solar> solarList { get; set; }
    public bool hostPlayerStay;
    public float rotation { get; set; }
    public string stellarPrefab { get; set; }
    public Planet[] planetList { get; set; }
    public float x { get; set; }
    public float y { get; set; }
    public float z { get; set; }
    public SpaceCraft[] spaceCraftList { get; set; }
    public double outputMulti { get; set; }
    public int congestionLevel { get; set; }
    public double baseGasMulti { get; set; }
    public double baseCrystalMulti { get; set; }
    public double finalGasMulti { get; set; }
    public double finalCrystalMulti { get; set; }
    /// <summary>
    /// Each get builds a new vector from x, y and z, so code such as position += offset works
    /// through the setter.
    /// </summary>
    public Vector3 position { get { return new Vector3(x,y,z); } set { x = value.x; y = value.y; z = value.z; } }
    public int antimatterHarvest { get; set; }
    public int he3Harvest { get; set; }
    public double resourceMulti { get; set; }
    public int starShipNumber { get; set; }
    /// <summary>
    /// Flags run parallel to solarList by index. The array keeps its length once created, so
    /// resetRelation is needed after solarList changes.
    /// </summary>
    private bool[] relation;
    public Camp camp { get; set; }

    public Solar()
    {
    }

    /// <summary>
    /// Returns HOST if the player is here. Otherwise the first neighbour holding the player
    /// decides: same camp gives CAN_JUMP and a different camp gives CAN_ATTACK. With no such
    /// neighbour the result is FAR.
    /// </summary>
    public SolarJumpStatus getJumpStatus()
    {
        if (hostPlayerStay)
        {
            return SolarJumpStatus.HOST;
        }
        else if (solarList != null)
        {
            foreach (Solar s in solarList)
            {
                if (s.hostPlayerStay)
                {
                    if (s.camp == camp)
                    {
                        return SolarJumpStatus.CAN_JUMP;
                    }
                    else
                    {
                        return SolarJumpStatus.CAN_ATTACK;
                    }
                }
            }
        }
        return SolarJumpStatus.FAR;

    }

    /// <summary>
    /// The flag is set on both sides. A.linked(B) sets A's flag and, since B.isLinked(A) is false,
    /// calls B.linked(A). That sets B's flag, and A.isLinked(B) is then true, which ends the
    /// recursion. A solar not in solarList sets nothing.
    /// </summary>
    public void linked(Solar s)
    {
        if (relation == null)
        {
            relation = new bool[solarList.Count];
        }
      
        for (int i = 0; i < relation.Length; i++)
        {
            if (solarList[i] == s)
            {
                relation[i] = true;
                if (!s.isLinked(this))
                {
                    s.linked(this);
                }
                break;
            }
        }
    }

    public bool isLinked(Solar s)
    {

        // The flag array is created on first use when resetRelation has not run.
        if (relation == null)
        {
            relation = new bool[solarList.Count];
        }

        for (int i = 0; i < relation.Length; i++)
        {
            if (solarList[i] == s)
            {
                return relation[i];
            }
        }
        return false;
    }

    public void resetRelation()
    {
        if (solarList != null)
        {
            relation = new bool[solarList.Count];
        }
    }
}
