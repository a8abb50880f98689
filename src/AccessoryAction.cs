/*
 * Wraps the accessory actions: each escapes its string arguments into the form, passes cb for
 * success and passes no failure handler.
 */
using System;

public class AccessoryAction {

	public static void viewAccessoryConfig(String accLabel, HttpCommand.success cb) {
		HttpCommand.getInstance().sendCommand("viewAccessoryConfig", "label=" + Uri.EscapeDataString(accLabel), cb, null);
	}

	public static void createNewAccessory(String accLabel, HttpCommand.success cb) {
		HttpCommand.getInstance().sendCommand("createNewAccessory", "label=" + Uri.EscapeDataString(accLabel), cb, null);
	}

	public static void decomposeAccessory(String accessoryId, String count, HttpCommand.success cb) {
		HttpCommand.getInstance().sendCommand("decomposeAccessory", "id=" + Uri.EscapeDataString(accessoryId) + "&count=" + Uri.EscapeDataString(count), cb, null);
	}
}
