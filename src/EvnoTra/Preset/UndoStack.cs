using System.Collections;
using System.Collections.Generic;

namespace EvnoTra.Preset
{
	/// <summary>
	/// Last in, first out store of the values that changes replaced, for undo.
	/// </summary>
	internal class UndoStack<T>
	{
		private Stack<T> stack = new Stack<T>();
		
		public void Push(T t)
		{
			stack.Push(t);
		}
		
		public T Pop()
		{
			return stack.Pop();
		}
		
		public int Size
		{
			get { return stack.Count; }
		}
		
		public void ClearStack()
		{
			stack.Clear();
		}
		
		/// <summary>
		/// The items from the newest to the oldest.
		/// </summary>
		public ArrayList GetStack()
		{
			return new ArrayList(stack.ToArray());
		}
	}
}
