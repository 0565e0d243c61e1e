using System;

namespace EvnoTra.Connections
{
    /// <summary>
    /// The operations a device connection exposes: open and close, text reads and writes, and a
    /// timeout timer that raises TimeoutFired.
    /// </summary>
    interface IComs
    {
		void Open();
		bool StopConnect();
		void SetTimeout(int time);
		void ResetTimeout();
		event EventHandler TimeoutFired;
		void StopTimer();
		char ReadChar();
		string ReadExisting();
		string ReadLine();
		string ReadTo(string pattern);
		void WriteLine(string message);
		void WriteString(string message);
		void Close();
		void Dispose();
    }
}
