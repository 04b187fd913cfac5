/*
 * Assignment controller for a DSOffSimPlatform device. It accepts only physical connections and
 * reports DeviceSnapshot and DirectAssignment as supported assignment modes. It keeps the current
 * mode in a field that starts at DeviceSnapshot. The base class receives the same device in the
 * constructor, and callers query the Supports methods before reading or setting the overridden
 * properties.
 */
using torneTec.Common;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformObjects.Common.Resources;
using torneTec.PlatformObjects.RDV;
using torneTec.PlatformObjects.RDV.Resources;
using torneTec.Veos.Common.Components.VeosAccess;
using System;

namespace torneTec.PlatformObjects
{
  public class DSOffSimAssignmentController : AssignmentControllerBase
  {
    private DSOffSimPlatform m_DSOffsimPlatform;
    /// <summary>
    /// Starts in DeviceSnapshot, which SupportsAssignmentMode reports as supported; the
    /// AssignmentMode setter stores any value without checking it against that method.
    /// </summary>
    private AssignmentMode m_AssignmentMode = AssignmentMode.DeviceSnapshot;

    public DSOffSimAssignmentController( DSOffSimPlatform device ) : base( device )
    {
      m_DSOffsimPlatform = device;
    }

    #region Public Properties
    public override AssignmentMode AssignmentMode
    {
      get
      {
        return m_AssignmentMode;
      }
      set
      {
        m_AssignmentMode = value;
      }
    }

    /// <summary>
    /// Always reports Physical; values written to the setter are discarded, so the connection type
    /// cannot be changed through this controller.
    /// </summary>
    public override InterfaceConnectionType ConnectionType
    {
      get
      {
        return InterfaceConnectionType.Physical;
      }
      set
      {
        //Do nothing
      }
    }
    #endregion

    #region Public Methods

    /// <summary>
    /// LoopBack yields false and Physical yields true; any other value, such as an integer cast to
    /// the enum, throws ArgumentException instead of returning false.
    /// </summary>
    public override bool SupportsConnectionType( InterfaceConnectionType type )
    {
      bool returnValue = false;

      switch( type )
      {
        case InterfaceConnectionType.LoopBack:
          returnValue = false;
          break;
        case InterfaceConnectionType.Physical:
          returnValue = true;
          break;
        default:
          throw new ArgumentException( CommonResources.IDS_EXCEPT_PROP_INVALID_INTERNAL_VALUE );
      }
      return returnValue;
    }

    /// <summary>
    /// DeviceSnapshot and DirectAssignment yield true and None yields false; a value outside these
    /// three throws ArgumentException.
    /// </summary>
    public override bool SupportsAssignmentMode( AssignmentMode mode )
    {
      bool returnValue = false;

      switch( mode )
      {
        case AssignmentMode.DeviceSnapshot:
          returnValue = true;
          break;
        case AssignmentMode.DirectAssignment:
          returnValue = true;
          break;
        case AssignmentMode.None:
          returnValue = false;
          break;
        default:
          throw new ArgumentException( CommonResources.IDS_EXCEPT_PROP_INVALID_INTERNAL_VALUE );
      }
      return returnValue;
    }



    /// <summary>
    /// Returns true for every assignment mode, since no branch of the switch changes
    /// assignmentResult.
    /// </summary>
    public override bool CheckAssignmentParameter()
    {
      bool assignmentResult = true;

      string netClient = NetClient;
      switch( AssignmentMode )
      {
        case AssignmentMode.None:
          break;
        case AssignmentMode.DirectAssignment:
          break;
        case AssignmentMode.DeviceSnapshot:
          break;
      }
      return assignmentResult;
    }

    #endregion
  }
}
