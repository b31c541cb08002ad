/*
 * Keeps reusable instances of T. Take hands out the oldest available object, or makes a new one
 * with the creation function, and records it as checked out. Return moves an object from the
 * checked-out list back to the available list.
 */
using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Android
{
	internal class ObjectPool<T> where T : class, new()
	{
		private List<T> available;
		private List<T> checkedOut;
		
		private Func<object, T> creationFunction;
		
		private Func<object, T> CreationFunction {
			get { return creationFunction; }
			set { creationFunction = value; }
		}
		
		private List<T> Available {
			get {
				if (available == null)
					available = new List<T>();
				
				return available;
			}
		}
		
		private List<T> CheckedOut {
			get {
				if (checkedOut == null)
					checkedOut = new List<T>();
				
				return checkedOut;
			}
		}
	
		internal ObjectPool (Func<object, T> createObject)
		{
			// When no factory is given, objects are made with T's parameterless constructor and
			// the parameter is ignored.
			if (createObject == null)
				createObject = (parameter) => new T ();
					
			CreationFunction = createObject;
		}
	
		internal T Take (object parameter)
		{
			T newObject = default(T);
			int count = Available.Count;
			
			if (count > 0)
			{
				newObject = Available [0];
				// Taking from the front and adding at the end makes reuse first-in, first-out.
				Available.RemoveAt (0);
			}
			
			if (newObject == null)
				newObject = CreationFunction (parameter);
			
			CheckedOut.Add (newObject);
			
			return newObject;
		}
	
		internal void Return (T usedObject)
		{
			if (usedObject != null)
			{
				CheckedOut.Remove (usedObject);
					
				// Returning the same object twice still leaves only one copy in the available
				// list.
				if (Available.Contains (usedObject))
					return;
					
				Available.Add (usedObject);
			}
		}
	
		internal void Reset ()
		{
			CreationFunction = null;
			available = null;
			checkedOut = null;
		}
	}
}
