/*
 * Static helpers: planar angle math and easing steps, a tiered resource-to-gem cost, MD5 and hex
 * conversion, epoch millisecond timestamps, a currency check that opens a recharge tip, parented
 * prefab instantiation, and loot-table XML parsing. The only shared state is the static MD5
 * provider used by Md5Sum.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using UnityEngine;
using System.Xml;
using Mono.Xml;
using System.Security;
using ngs.Entity;

public class Util
{
	public Util()
	{
	}

    private static MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

    public static float getAngle(float x, float y)
    {
        if (x == 0 && y == 0)
        {
            return 0;
        }

        // Atan covers only half the circle, so π is added for negative x, then 2π if still
        // negative, giving [0, 2π); e.g. (-1,-1): π/4+π = 5π/4.
        float angle = Mathf.Atan(y / x);
        if (x < 0)
        {
            angle += Mathf.PI;
        }

        if (angle < 0)
        {
            angle += 2 * Mathf.PI;
        }

        return angle;
    }

    /**
	 * 根据两个方位角，获得旋转的方向
	 * @param source
	 * @param dest
	 * @return
	 */
    public static int getTurnDirection(float source, float dest)
    {
        while (source >= 360)
        {
            source -= 360;
        }
        while (source < 0)
        {
            source += 360;
        }

        while (dest >= 360)
        {
            dest -= 360;
        }
        while (dest < 0)
        {
            dest += 360;
        }

        // Both angles are first normalized to [0,360). It returns -1 if the shorter way decreases
        // the angle and 1 if it increases; e.g. source 10, dest 350: a=340, b=20, giving -1. A tie
        // at 180 apart gives 1.
        if (dest > source)
        {
            float a = dest - source;
            float b = source + 360 - dest;
            if (b < a)
            {
                return -1;
            }
        }
        else if (source > dest)
        {
            float c = source - dest;
            float d = dest + 360 - source;
            if (c < d)
            {
                return -1;
            }
        }
        else
        {
            return 0;
        }
        return 1;
    }

    public static Vector3 pushTo(Vector3 source, Vector3 target, float p, float minStep)
    {
        if ((target - source).magnitude < minStep)
        {
            return target;
        }
        // Closes 1/p of the gap per call, then snaps once the gap is under minStep; e.g. 0 toward
        // 10 with p 4 gives 2.5.
        return source + (target - source) / p;
    }

    public static float pushTo(float source, float target, float p, float minStep)
    {
        if (Mathf.Abs(target - source) < minStep)
        {
            return target;
        }
        return source + (target - source) / p;
    }

    /// <summary>
    /// Steps toward target by at most max; e.g. source 5, target 20, max 3 gives 8.
    /// </summary>
    public static float moveTo(float source, float target, float max)
    {
        if (target > source)
        {
            if (target > source + max)
            {
                return source + max;
            }
            return target;
        }
        else
        {
            if (target < source - max)
            {
                return source - max;
            }
            return target;
        }
    }

    public static int calcResourceToGems(double resources)
    {
        int[] res = { 100, 1000, 10000, 100000, 1000000, 10000000 };
        int[] gems = { 1, 5, 25, 125, 600, 3000 };
        if (resources <= 0)
        {
            return 0;
        }

        else if (resources <= res[0])
        {
            return gems[0];

        }
        else
        {
            for (int i = 1; i < res.Length; i++)
            {
                if (resources <= res[i])
                {
                    // The band step uses integer division, e.g. 900/4 = 225, so 550 resources give
                    // 450/225+1 = 3 gems. Anything above 10,000,000 returns -1.
                    return (int)(System.Math.Round(
                        (resources - res[i - 1]) / ((res[i] - res[i - 1]) / (gems[i] - gems[i - 1])) + gems[i - 1]
                        ));
                }
            }
        }

        return -1;
    }

    public static String Md5Sum(String input)
    {
        byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(input);
        StringBuilder sb = new StringBuilder();
        byte[] result = md5.ComputeHash(inputBytes);
        for (int i = 0; i < result.Length; i++)
        {
            // Uppercase hex, two digits per byte.
            sb.Append(result[i].ToString("X2"));
        }
        return sb.ToString();
    }

    public static byte[] StringToByteArray(string hex)
    {
        return Enumerable.Range(0, hex.Length)
                         .Where(x => x % 2 == 0)
                         .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                         .ToArray();
    }

    public static long currentTimestamp()
    {
        TimeSpan ts = DateTime.Now.Subtract(new DateTime(1970, 1, 1));
        return (long)ts.TotalMilliseconds;
    }

    public static void calDHM(double se, out String date, out String hour, out String min) {
        DateTime dt = DateTime.Now.AddSeconds(se);
        date = dt.ToString("yyyyMMdd");
        hour = dt.ToString("HH");
        min = dt.ToString("mm");
    }

    public static DateTime timestampToDateTime(long timestamp)
    {
        // There are 10000 ticks per millisecond, matching currentTimestamp's unit.
        return new DateTime(1970, 1, 1).AddTicks(timestamp * 10000);
    }

    public static bool playerCreditEnough(int cost) {
    	if (DataStore.currentPlayer.token >= cost) {
    		return true;
    	}
    	// Shows the cost in a tip, with openRechargeUI as its callback.
    	TipUtil.createCommonTip(string.Format(StringConstants.OPERATE_COST_DIAMOND, cost), RechargeUI.openRechargeUI);
    	return false;
    }

    public static GameObject createGameObject(string prefab, Vector3 position, Quaternion rotation, GameObject parent = null)
    {
        GameObject newPrefab;
        if (ResourceManager.tryFindPrefab(prefab, out newPrefab))
        {
            GameObject obj = GameObject.Instantiate(
                newPrefab, position, rotation) as GameObject;
            // 这一段逻辑，主要是为了注册到子节点时，
            // 能恢复到原始的Transform变换效果
            if (obj != null && parent != null)
            {
                obj.transform.parent = parent.transform;
                // After parenting, position and rotation are applied as offsets from the parent,
                // not as world placement.
                obj.transform.localPosition = position;
                obj.transform.localRotation = rotation;
                obj.layer = parent.layer;
            }
            return obj;
        }
        return null;
    }

	public static List<string> processLootTable(LootTable lt, bool color = true) {
		List<string> ls = new List<string>();
		SecurityParser sp = new Mono.Xml.SecurityParser();
		sp.LoadXml(lt.settings);		
		SecurityElement se = sp.ToXml();
		// Only each child's first subelement is read, and only a "rule" tag adds an entry; a
		// missing or non-numeric color becomes 0.
		foreach (SecurityElement child in se.Children) {
			SecurityElement detail = child.Children[0] as SecurityElement;
			if ("rule".Equals(detail.Tag)) {
				string mechName = detail.Attribute("Name");
				if (color) {
					int mechColor;
					if (!int.TryParse(detail.Attribute("color"), out mechColor)) {
						mechColor = 0;
					}
					mechName = StringConstants.getMechNameColor(mechColor) + mechName + "[-]";
				}
				string lootStr = mechName
	                           + "X" 
	                           + detail.Attribute("amount");
				ls.Add(lootStr);
			}
		}
		return ls;
	}
}
