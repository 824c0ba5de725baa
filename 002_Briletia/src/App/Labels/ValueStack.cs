/*
 * Wraps a Stack as last-in, first-out storage; DeCall returns the newest item and throws when the
 * stack is empty.
 */
using System.Collections;

namespace App.Labels
{
	internal class ValueStack
	{

		private Stack mStack;

		public ValueStack()
		{
			mStack = new Stack();
		}

		internal void Add(object pStackElement)
		{
			mStack.Push(pStackElement);
		}

		internal object DeCall()
		{
			return (object)Stack.Synchronized(mStack).Pop();
		}

	}

}
