// A plain stand-in for the Unity engine, printing what a player would see and hear.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Sprite
	{
		public string name;
	}

	public class GameObject
	{
		internal List<Component> components = new();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public T GetComponent<T>()
		{
			return (T)(object)gameObject.components.Find(c => c is T);
		}
	}

	public class AudioSource : Component
	{
		public void Play()
		{
			Console.WriteLine("sound");
		}
	}

	public class MonoBehaviour : Component
	{
		private float clock;
		private bool started;
		private List<(string method, float due)> invoked = new();

		public void Invoke(string method, float delay)
		{
			invoked.Add((method, clock + delay));
		}

		public void CancelInvoke(string method)
		{
			invoked.RemoveAll(i => i.method == method);
		}

		/// <summary>
		/// Unity runs Start, Update and due Invoke calls by itself; here they run only when Frame
		/// is called.
		/// </summary>
		public void Frame(float seconds)
		{
			clock += seconds;
			if (!started)
			{
				started = true;
				Call("Start");
			}
			Call("Update");
			foreach (var call in invoked.FindAll(i => i.due <= clock))
			{
				invoked.Remove(call);
				Call(call.method);
			}
		}

		void Call(string method)
		{
			GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : Component
	{
		public Sprite sprite
		{
			// Unlike Unity, this prints the name and keeps nothing.
			set { Console.WriteLine(value.name); }
		}
	}
}
