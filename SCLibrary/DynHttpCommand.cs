/*
 * Sends game actions to the server as form POSTs and turns the replies into Result objects.
 * sendCommand prefixes the action name and posts to the current server's action URL. It expects an
 * AMF3 array of dictionaries, each parsed by DataParse into Result.objects before sd is called.
 * post runs each request as a coroutine on this component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

public class DynHttpCommand : MonoBehaviour, IHttpCommand {

	public void sendCommand(String action, String params_, HttpCommand.success sd, HttpCommand.fail fam) {
		// params_ is appended as given, so callers escape its values themselves, as the Action
		// classes do.
		String form = "action=" + Uri.EscapeDataString(action) + (String.IsNullOrEmpty(params_) ? "" : "&" + params_);
		post(ServerInfo.curr.getActionUrl(), form, delegate(object reply) {
			object[] list = (object[])reply;
			Result r = new Result();
			r.objects = new object[list.Length];
			for (int i = 0; i < list.Length; i++) {
				r.objects[i] = DataParse.parseAmfData((Dictionary<string, object>)list[i]);
			}
			sd(r);
		}, fam);
	}

	//POSTs the form; the decoded AMF3 reply goes to done, an error reply or a failed request to fam or else a tip
	public void post(String url, String form, Action<object> done, HttpCommand.fail fam) {
		StartCoroutine(request(url, form, done, fam));
	}

	private IEnumerator request(String url, String form, Action<object> done, HttpCommand.fail fam) {
		Debug.Log("POST " + url + " " + form);
		String error;
		using (WWW www = new WWW(url, Encoding.UTF8.GetBytes(form))) {
			yield return www;
			error = www.error;
			if (String.IsNullOrEmpty(error)) {
				// A text reply in the code=&msg=&info= shape is an error; only its unescaped msg
				// part is passed on.
				Match m = Regex.Match(www.text, "code=(.*)&msg=(.*)&info=(.*)");
				if (!m.Success) {
					done(Amf3Reader.read(www.bytes));
					// Ends the coroutine here, so a decoded reply never reaches the error handling
					// below.
					yield break;
				}
				error = Uri.UnescapeDataString(m.Groups[2].Value);
			}
		}
		Debug.Log(url + " " + form + ": " + error);
		if (fam != null) {
			fam(error);
		} else {
			TipUtil.createInfoTip(error, null);
		}
	}
}
