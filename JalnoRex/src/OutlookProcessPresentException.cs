/*
 * Exception that carries an optional System.Diagnostics.Process along with its message; only the
 * message-and-process constructor stores the process, and serialization goes through the base
 * Exception alone.
 */
using System;

namespace JalnoRex {
	/// <summary>
	/// Ежели понадобится имя процесса и всякие другие параметры - ошибка породившая процесс
	/// </summary>
	[Serializable]
	public class OutlookProcessPresentException : Exception {
		/// <summary>
		/// Сам процесс, который вызвал завис Аутлука
		/// </summary>
		private System.Diagnostics.Process FProcess;
		/// <summary>
		/// Null unless the instance was built with the constructor that takes a Process.
		/// </summary>
		public System.Diagnostics.Process Process {
			get { return FProcess; }
		}
		public OutlookProcessPresentException() { }
		public OutlookProcessPresentException(string AMessage) : base(AMessage) { }
		public OutlookProcessPresentException(string AMessage, Exception AInnerException) : base(AMessage, AInnerException) { }
		public OutlookProcessPresentException(string AMessage, System.Diagnostics.Process AProcess)
			: base(AMessage) {
			FProcess = AProcess;
		}
		#region Serialization
		/// <summary>
		/// Restores only base Exception state, so a deserialized instance has a null Process.
		/// </summary>
		protected OutlookProcessPresentException(System.Runtime.Serialization.SerializationInfo AInfo, System.Runtime.Serialization.StreamingContext AContext)
			: base(AInfo, AContext) { }
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
			// Writes only base Exception data; the process is not added to the serialization info.
			base.GetObjectData(info, context);
		}
		#endregion
	}
}
