// Plain stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine;
public class GameObject
{
	public T AddComponent<T>() where T : MonoBehaviour
	{
		var component = Activator.CreateInstance<T>();
		// Skips Awake, which Unity calls first.
		foreach (var name in new[] { "OnEnable", "Start" })
		{
			typeof(T).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
		}
		return component;
	}
}

public class MonoBehaviour
{
	public void Invoke(string methodName, float time)
	{
		Task.Delay((int)(time * 1000)).ContinueWith(_ => GetType().GetMethod(methodName, Type.EmptyTypes).Invoke(this, null), TaskScheduler.Default);
	}

	public static void print(object message) {Console.WriteLine(message);}
}
