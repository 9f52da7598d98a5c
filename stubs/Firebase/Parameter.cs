// Stand-in for Firebase Analytics' event parameter: keeps its name and value.
using System;

namespace Firebase.Analytics
{
	public class Parameter : IDisposable
	{
		public readonly string Name;
		public readonly object Value;
		public bool Disposed { get; private set; }

		public Parameter(string parameterName, double parameterValue) { Name = parameterName; Value = parameterValue; }

		public Parameter(string parameterName, long parameterValue) { Name = parameterName; Value = parameterValue; }

		public Parameter(string parameterName, string parameterValue) { Name = parameterName; Value = parameterValue; }

		/// <summary>
		/// Only sets Disposed; Firebase's Parameter frees its native object.
		/// </summary>
		public void Dispose() { Disposed = true; }

		public override string ToString() { return Name + "=" + Value; }
	}
}
