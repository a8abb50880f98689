/*
 * Builds an object by reflection from a string-keyed dictionary of AMF data, using the type named
 * by its className entry. The id entry decides where the object comes from. Negative ids reuse or
 * register a config under the label entry in DataStore, positive ids reuse or register an instance
 * under the id, and zero always builds a new object. Every key, including className and id, is
 * then tried as a setter, and nested dictionaries and arrays are parsed recursively.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Reflection;

public class DataParse {

	public static object parseAmfData(Dictionary<string,object> amfData) {
		if (amfData == null) {
			return null;
		}
		var classNameStr = null as string;
		if (amfData.ContainsKey("className")) {
			classNameStr = (string)amfData["className"];
		} else {
			Debug.Log("className can not be null");
		}
		System.Object idObj = null;
		if (amfData.ContainsKey("id")) {
			idObj = amfData["id"];
		} else {
			Debug.Log("id can not be null");
		}
		//将id转换成double
		double id = 0.0;
		// Ids may arrive as int or double; widening ints means int 7 and 7.0 both look up
		// DataStore key 7.0.
		if (idObj.GetType() == typeof(int)) {
			id = Convert.ToDouble(idObj);
		} else {
			id = (double)idObj;
		}

		// The name is passed to Type.GetType as received; when no type is found the method returns
		// null before any store is touched.
		Type type = Type.GetType(classNameStr);
		if (type == null) {
			return null;
		}
		System.Object instance = null;
		// A stored object is reused and refilled rather than copied, so every holder of that
		// config or instance sees the new values.
		if (id < 0) {
			var labelStr = null as string;
			if (amfData.ContainsKey("label")) {
				labelStr = (string)amfData["label"];
			} else {
				Debug.Log("label can not be null");
			}
			instance = DataStore.getConfigByCNandLabel(classNameStr, labelStr);
			if (instance == null) {
				instance = Activator.CreateInstance(type);
				DataStore.setCofigToDataStore(classNameStr, labelStr, instance); 
			}
		} else if (id > 0) {
			instance = DataStore.getInstanceByCNandID(classNameStr, id);
			if (instance == null) {
				instance = Activator.CreateInstance(type);
				DataStore.setInstanceToDataStore(classNameStr, id, instance);
			}
		} else {
			instance = Activator.CreateInstance(type);
			if (string.Equals(classNameStr, "GameConfiguration")) {
				DataStore.gameConfiguration = (instance as GameConfiguration);
			}
		}
		//给对象设置属性值
		foreach(KeyValuePair<string, object> amfDataObj in amfData) {
			string attributeName = amfDataObj.Key;
			object attributeValue = amfDataObj.Value;
			//找到需要set方法
			MethodInfo setMethod = null;
			// A public writable property matching the key is tried first; failing that, the key's
			// first letter is capitalised, so key hp looks for a public method named setHp.
			PropertyInfo prop = type.GetProperty(attributeName);
			if (prop != null)
				setMethod = prop.GetSetMethod();
			if (setMethod == null) {
				//尝试查找类型为 propClass propName;
				int attrLength = attributeName.Length;
				string attrNameTmp = attributeName.Substring(0, 1).ToUpper() + attributeName.Substring(1, attrLength-1);
				setMethod = type.GetMethod("set" + attrNameTmp);
			}
			if (setMethod == null) {
				continue;
			}
			if (attributeValue == null) {
				setMethod.Invoke(instance, new object[]{null});
				continue;
			}
			object[] args = new object[1];
			var paramsInfo = setMethod.GetParameters();
			Type paramType = paramsInfo[0].ParameterType;
			Type attriType = attributeValue.GetType();
			// Arrays bound for a string-element parameter become string[]; each element is cast
			// with as, so non-string elements become null.
			if (attriType.IsArray && typeof(string).IsAssignableFrom(paramType.GetElementType())) {
				//转换成string[]
				object[] tmp = (object[])attributeValue;
				string[] destArr = new string[tmp.Length];
				for (int i = 0; i < tmp.Length; i++) {
					destArr[i] = tmp[i] as string;
				}
				args[0] = destArr;
			} else if (attriType == typeof(object[])) {
				//应为 object[] destArr;
				object[] objs = (object[])attributeValue;
				// Any other object[] is read as a list of nested dictionaries, each parsed
				// recursively into a typed array of the parameter's element type.
				object[] destArr = (object[])Array.CreateInstance(paramType.GetElementType(), objs.Length);
				for (int j = 0; j < objs.Length; j++) {
					Dictionary<string, object> tmpHash = (Dictionary<string, object>)objs[j];
					var result = parseAmfData(tmpHash);
					destArr[j] = result;
				}
				args[0] = destArr;
			} else if (attributeValue.GetType() == typeof(Dictionary<string, object>)) {
				//是一个json对象，解析出一个对象
				var tmpInstance = parseAmfData((Dictionary<string, object>)attributeValue);
				args[0] = tmpInstance;
			} else if (paramType == typeof(float)) {
				args[0] = Convert.ToSingle(attributeValue);
			} else {
				args[0] = attributeValue;
			}
			// A failing setter is logged with its key and value, and the loop goes on, so one bad
			// field does not stop the others.
			try {
				setMethod.Invoke(instance, args);
			} catch (Exception e) {
				var str = e.Message;
				Debug.LogError(str + "_" + attributeName + "_" + attributeValue);
				Debug.LogError(e.StackTrace);
			}
		}
		return instance;
	}



}
