using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// The scripts share statics and the engine stand-in is one world: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a clean world: every static of the scripts, the stand-ins and the start
// as it was first, objects and collections made anew.
public abstract class World {
	static Dictionary<FieldInfo, object> first;

	protected World() {
		if (first == null) {
			first = new Dictionary<FieldInfo, object>();
			foreach (Assembly a in new[] { typeof(colManager).Assembly, typeof(Scenes).Assembly }) {
				foreach (Type t in a.GetTypes()) {
					foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)) {
						if (!f.IsLiteral && !f.IsInitOnly && !t.ContainsGenericParameters) first[f] = f.GetValue(null);
					}
				}
			}
		}
		foreach (KeyValuePair<FieldInfo, object> f in first) {
			object v = f.Value;
			f.Key.SetValue(null, v is Array ? ((Array)v).Clone() : v == null || v is string || v is Delegate || v.GetType().IsValueType ? v : Activator.CreateInstance(v.GetType()));
		}
	}

	protected static void Frames(int count) {
		for (int i = 0; i < count; i++) Engine.Frame();
	}

	// A tap on a GameObject or on the object of a component.
	protected static void Tap(Object o) {
		(o as GameObject ?? ((Component)o).gameObject).SendMessage("OnMouseDown");
	}

	protected static GameObject Make(string name, params Type[] components) {
		return Scenes.Make(name, components);
	}

	protected static Sprite SpriteOf(Component c) {
		return c.GetComponent<SpriteRenderer>().sprite;
	}

	// A script on an object of its own with a sprite and a sound, as a scene holds it, each empty
	// inspector field filled with a thing of that field's name: a prop (sprite, sound and a
	// ButScript to tap), a component on an object of its own, a sprite, a clip or a material.
	protected static T Add<T>(params Type[] with) where T : Component {
		return (T)Add(typeof(T), with);
	}

	protected static Component Add(Type type, params Type[] with) {
		GameObject o = Make(type.Name, with);
		o.AddComponent<SpriteRenderer>();
		o.AddComponent<AudioSource>();
		Component script = o.AddComponent(type);
		foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance)) {
			Type t = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
			if (!typeof(Object).IsAssignableFrom(t)) continue;
			if (!f.FieldType.IsArray) {
				if (f.GetValue(script) == null) f.SetValue(script, Thing(t, f.Name));
				continue;
			}
			Array things = (Array)f.GetValue(script) ?? Array.CreateInstance(t, 5);
			for (int i = 0; i < things.Length; i++) {
				if (things.GetValue(i) == null) things.SetValue(Thing(t, f.Name + i), i);
			}
			f.SetValue(script, things);
		}
		return script;
	}

	static Object Thing(Type t, string name) {
		if (t == typeof(GameObject)) return Make(name, typeof(SpriteRenderer), typeof(AudioSource), typeof(ButScript));
		if (t == typeof(Transform)) return Make(name).transform;
		if (typeof(Component).IsAssignableFrom(t)) return Make(name).AddComponent(t);
		Object thing = (Object)Activator.CreateInstance(t);
		thing.name = name;
		return thing;
	}
}
