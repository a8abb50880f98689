// Stand-in for the platform SDKs (sign-in and store services): it records what it is asked, in order.
using System.Collections.Generic;

public static class PlatformSDK {

	public static List<string> calls = new List<string>();

	public static void openPlatformCenter() {
		calls.Add("openPlatformCenter");
	}

	public static void openAipaiCenter() {
		calls.Add("openAipaiCenter");
	}

	public static void logout() {
		calls.Add("logout");
	}

	// The store takes no payment here: every purchase answers unpaid.
	public static bool pay() {
		calls.Add("pay");
		return false;
	}

	// e.g. "U7Config.aid=3"
	public static void setConfigProperty(string config, string property, object value) {
		calls.Add(config + "." + property + "=" + value);
	}
}
