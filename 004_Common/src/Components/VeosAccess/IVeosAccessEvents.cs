using System;
using System.Runtime.InteropServices;

namespace torneTec.Veos.Common.Components.VeosAccess
{
    /// <summary>
    ///   Represents the callback interface implemented by the client (see Remarks).
    /// </summary>
    /// <remarks>
    ///   <para>
    ///     <b>Usage within a Windows Form client:</b>
    ///   </para>
    ///   <para>
    ///     Like usual for managed code, just remove <see cref="Form.Dispose" /> from the Dispose method
    ///     of your physical (or visible) Form class within its auto created Designer class. Drag and
    ///     drop the <see cref="VeosAccess" /> icon of the torneTec VEOS Access .NET COM Wrapper
    ///     component onto the Form's design area to start using it.
    ///   </para>
    ///   <para>
    ///     <b>Usage within an MFC client or a client that is not based on a Windows Form:</b>
    ///   </para>
    ///   <para>
    ///     See MSDN for instructions how to work with Windows Forms WithEvents/RaiseEvent and Windows Forms objects
    ///     outside the control container (like Windows Form and Windows Service).
    ///   </para>
    /// </remarks>
    /// <example>
    ///   <para>
    ///     <b>C#:</b>
    ///   </para>
    ///   <para>
    ///     <code language="C#"><![CDATA[
    ///       void OnInitializeCompleted(OperationResult operationResult)
    ///       {
    ///         if (operationResult.WasSuccessful)
    ///         {
    ///           // If there were no Exceptions OR the Event concerns a VEOS simulation on another
    ///           // machine.
    ///            
    ///           MessageBox.Show("Initialization Finished!");
    ///         }
    ///         else
    ///         {
    ///           // Depending on the Exception Type the MessageBox will return "Retry" instead of "OK".
    ///           // In this case the user might be able to start the operation again, like in this case.
    ///
    ///           if (operationResult.Submit(SubmitResponseButtons.AbortRetry, SubmitIcon.Stop) == SubmitResponse.Retry)
    ///           {
    ///           }
    ///         }
    ///       }]]></code>
    ///   </para>
    /// </example>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVeosAccessEvents
    {
        /// <summary>
        ///   Raised when there has been a loss of connection
        /// </summary>
        void ConnectionLost();
    }
}
