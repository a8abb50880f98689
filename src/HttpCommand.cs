/*
 * Declares the success and failure callback types for HTTP requests and returns the IHttpCommand
 * kept on GameRoot.
 */
using System;
using UnityEngine;

public class HttpCommand {
		//成功回调
		public delegate void success (Result r);
		//失败的回调
		public delegate void fail (String s);
		//http请求实施者
		public delegate void httpSuccess (String action,String cmach,String params_, success sd, Result r, fail fam);
		
		public static IHttpCommand getInstance(){
			return GameRoot.httpCommand;
		}

	}
