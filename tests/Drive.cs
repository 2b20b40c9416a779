/*
 * Drives Windows Forms controls and timers from tests by invoking their protected On… handlers
 * through reflection, so event handlers run at once on the test thread instead of waiting for real
 * input. Pump runs the message loop for a fixed time, and Until runs it until a condition holds,
 * so that queued paint, timer and background-completion messages get delivered.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Time_Calculator.Tests
{
	// Raises the controls' own events as a user's mouse and keys would, and pumps the message loop.
	static class Drive
	{
		static void Raise(object target, string method, EventArgs args)
		{
			// Walks from the runtime type up through its base types with DeclaredOnly, so an
			// override in a subclass is found before the base handler. The first method with this
			// name whose single parameter accepts the argument type wins.
			for (Type t = target.GetType(); t != null; t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
				{
					ParameterInfo[] p = m.GetParameters();
					if (m.Name == method && p.Length == 1 && p[0].ParameterType.IsInstanceOfType(args))
					{
						m.Invoke(target, new object[] { args });
						return;
					}
				}
			}
			// Reached when no type in the chain has a matching one-argument method, for example a
			// misspelt event name passed to Mouse or Event.
			throw new MissingMethodException(method);
		}

		public static void Click(Control c, MouseButtons button = MouseButtons.Left) => Raise(c, "OnClick", new MouseEventArgs(button, 1, 0, 0, 0));
		public static void Mouse(Control c, string what, MouseButtons button = MouseButtons.Left) => Raise(c, "On" + what, new MouseEventArgs(button, 1, 0, 0, 0));
		public static void Event(object c, string what) => Raise(c, "On" + what, EventArgs.Empty);
		public static void Tick(Timer t) => Raise(t, "OnTick", EventArgs.Empty);

		public static bool KeyPress(Control c, char key)
		{
			KeyPressEventArgs e = new KeyPressEventArgs(key);
			Raise(c, "OnKeyPress", e);
			// KeyPress handlers refuse a character by setting Handled, so true here means the key
			// was filtered out.
			return e.Handled;
		}

		public static void Key(Control c, Keys key)
		{
			Raise(c, "OnKeyDown", new KeyEventArgs(key));
			Raise(c, "OnKeyUp", new KeyEventArgs(key));
		}

		public static void Pump(int ms = 50)
		{
			Stopwatch w = Stopwatch.StartNew();
			do
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(5);
			} while (w.ElapsedMilliseconds < ms);
		}

		public static bool Until(Func<bool> done, int ms = 5000)
		{
			Stopwatch w = Stopwatch.StartNew();
			// The condition is checked before any wait, so one that is already true returns at
			// once. False comes back only after more than ms milliseconds, and nothing is thrown.
			while (!done())
			{
				if (w.ElapsedMilliseconds > ms)
				{
					return false;
				}
				Application.DoEvents();
				System.Threading.Thread.Sleep(5);
			}
			return true;
		}
	}
}
