namespace torneTec.PlatformObjects
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.InterfaceDefinitions.PlatformManagement;
    using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
    using torneTec.InterfaceDefinitions.PlatformManagement.Assignment;
    using torneTec.PlatformManagement.Automation;
    using torneTec.PlatformManagement.PlatformObjects;
    using torneTec.PlatformManagement.Foundation;
    using torneTec.HostCoreServer.FeatureClientWrapper;
    using torneTec.PlatformManagement.Foundation.Utils;
    using torneTec.Common.Automation;

    /// <summary>
    /// Seeker for RTHWDriverProxy platforms. Each proxy is keyed by an IP address, and its register
    /// info comes from the recent hardware list of the platform object manager. Methods that use
    /// the manager need Create to have run first, because m_FeatureManager is assigned only there.
    /// </summary>
    public class DSOffSimPlatformSeeker : IPlatformSeeker, IPlatformObject, IPlaformObjectEvents, IDisposable, ISeekerEvents, IPlatformSeekerInternal
    {
        private string poName;
        private PlatformType platformSeekerType;
        private bool seekerIsActive;
        private string platformTypeDesc;
        private IFeatureManager m_FeatureManager = null;
        private IPlatformObjectManager m_POM = null;
        private PlatformDetectionBase platformDetection;
        HifMgrSvc m_Hack = null;

        public DSOffSimPlatformSeeker()
            : base()
        {
            this.m_Hack = new HifMgrSvc();

        }

        public DSOffSimPlatformSeeker(torneTec.PlatformManagement.Automation.PlatformType platformType, string typeDescription, IPlatformObjectManager pom, string name)
            : this()
        {

            poName = name;
            platformSeekerType = platformType;
            platformTypeDesc = typeDescription;
           

        }







        #region IPlatformSeeker Members

        /// <summary>
        /// Finds or creates an RTHWDriverProxy whose registered IP address equals the assignment's
        /// NetClient, then lets it replace the given platform. Returns the given platform on
        /// success. Returns null when it is not an IPlatformAssignment, when NetClient is null or
        /// empty, when the transaction does not start, or when a new proxy does not reach Ready.
        /// </summary>
        public IPlatformObject ApplyPlatformAssignment(object stream, IPlatformObject platform)
        {
            IPlatformObject result = null;
            IPlatformObject createdDriver = null;

            // This is fetched before the null check on platform, so a missing feature manager
            // fails before ArgumentNullException can be thrown.
            IPlatformObjectManager2 POM = this.m_FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;

            if (platform == null)
            {
                throw (new ArgumentNullException("platform"));
            }

            try
            {
                // The using block disposes the transaction on every exit, including the early null
                // returns and exceptions.
                using (TransactionHelper transaction = new TransactionHelper(this.m_FeatureManager as ITransactionState, (TransactionType)98))
                {
                    if (transaction.StartTransaction())
                    {
                        IPlatformAssignment platformAssignment = platform as IPlatformAssignment;
                        if (platformAssignment == null)
                        {
                            return null;
                        }

                        var assignmentInfo = platformAssignment.AssignmentInfo;
                        if (String.IsNullOrEmpty(assignmentInfo.NetClient))
                        {
                            return null;
                        }

                        // A platform without IPlatformRegister or RegisterInfo yields a null or
                        // empty address. It never matches, because NetClient was checked to be
                        // non-empty.
                        IPlatformObject driver = POM.FindPlatform(
                            PlatformObjectType.Platform,
                            po =>
                        {
                            string ipAddress = string.Empty;
                            IPlatformRegister reg = po as IPlatformRegister;
                            if (reg != null)
                                ipAddress = reg.RegisterInfo?.IPAddress;

                            return
                              po.ProvidedPlatformType == PlatformType.RTHWDriverProxy &&
                              string.Equals(assignmentInfo.NetClient, ipAddress);
                        });



                        if (driver == null)
                        {
                            IPlatformRegisterInfo regInfo = PlatformRegisterInfo.Create(assignmentInfo);

                            bool regInfoValid = false;
                            List<string> names = new List<string>();
                            // Names already held by recent hardware entries are collected so the
                            // temporary name below cannot collide with any of them.
                            POM.PlatformRegisterInfoServer.RecentHardware.GetItems(new[] { PlatformType.RTHWDriverProxy }, false).ToList().ForEach(ri => { names.Add(ri.Name); });
                            if (string.IsNullOrEmpty(regInfo.Name))
                            {

                                string defaultName = POM.PlatformNameServer.GetDefaultName(this.ProvidedPlatformType);
                                // The predicate accepts a candidate name only if no recent
                                // hardware entry already uses it.
                                regInfo.Name = POM.PlatformNameServer.CreateTemporaryPlatformName(defaultName, newName => { return !names.Contains(newName); });
                            }


                            driver = (POM as IPlatformObjectAccessInternal).CreateNamedPlatform(PlatformType.RTHWDriverProxy, null, regInfo.Name);
                            // The new proxy is remembered so the catch block can destroy it if a
                            // later step throws.
                            createdDriver = driver;

                            IPlatformRegister driverRegister = driver as IPlatformRegister;
                            if (driverRegister != null)
                                driverRegister.Register(regInfo);
                            IBasePlatform bp = driver as IBasePlatform;
                            if (bp != null)
                            {
                                bp.Connect();
                                // Only ConnectionState.Ready counts as valid. Any other state, or
                                // a proxy that is not an IBasePlatform, leads to the proxy being
                                // destroyed.
                                regInfoValid = (ConnectionState)bp.GetPlatformState(PlatformStates.Connection) == ConnectionState.Ready;
                            }

                            if (regInfoValid)
                            {
                                regInfo.Active = true;
                                POM.PlatformRegisterInfoServer.AddRegisterInfo(new IPlatformRegisterInfo[] { regInfo }, true);
                                // The replace happens only for an assignable driver, but the
                                // result is the given platform either way.
                                if (PlatformManagement.PlatformObjects.AssignmentHelper.IsAssignablePlatform(driver, this.m_FeatureManager))
                                {
                                    (POM as IPlatformObjectAccessInternal).ReplacePlatform(driver, platform, true);
                                }
                               
                                result = platform;
                            }
                            else
                            {
                                // A proxy that failed to connect is removed and result stays null.
                                POM.DestroyPlatform(driver.PoName);
                            }

                        }
                        else
                        {
                            if (PlatformManagement.PlatformObjects.AssignmentHelper.IsAssignablePlatform(driver, this.m_FeatureManager))
                            {
                                (POM as IPlatformObjectAccessInternal).ReplacePlatform(driver, platform, true);
                            }
                            result = platform;
                        }
                    }

                }

            }
            catch (Exception)
            {
                // The proxy is destroyed only if the manager still lists it, so a proxy already
                // removed before the exception is not destroyed a second time. The original
                // exception is rethrown afterwards.
                if (createdDriver != null && POM.FindPlatform(PlatformObjectType.Platform, po => po == createdDriver) != null)
                {
                    POM.DestroyPlatform(createdDriver.PoName);
                }
                throw;
            }
            return result;
        }

        /// <summary>
        /// This method is called within a transaction, thus the given PO's should not be used outside this method.
        /// To return result information use the POs DisplayName or PoExperimentName property. These properties will
        /// be used to communicate chances to the user. There for you have to convert the content of the PO's should 
        /// not be used outside this method. To return the content of the PO to the calling application please use
        /// the DisplayName and PoExperimentName properties of the given PO's. The changes and there effect to the 
        /// PO's content will be recognized by the application and/or the user.
        /// </summary>
        /// <param name="platforms"></param>
        /// <param name="stream"></param>
        /// <returns></returns>
        public IDictionary<IPlatformObject, bool> CheckPlatformIdentity(IEnumerable<IPlatformObject> platforms, object stream)
        {
            return null;
        }

        /// <summary>
        /// Method called by applications to check if a refresh of the platform tree is necessary.
        /// </summary>
        /// <param name="connectionTypes"></param>
        /// <returns></returns>
        public bool CheckRefreshPlatformConnection(IEnumerable<InterfaceConnectionType> connectionTypes)
        {
            // Always true, so callers always treat the platform tree as needing a refresh.
            return true;
        }

        public string Configuration
        {
            get { return null; }
        }

        /// <summary>
        /// Method called to create a IPlatformRegisterInfo Interface implementing instance associated
        /// with the given platform.
        /// </summary>
        /// <param name="platform">The platform the register info interface hure be created for.</param>
        /// <returns>a instance of a IPlaformRegister info interface value.</returns>
        public IPlatformRegisterInfo CreateRegisterInfo(IPlatformObject platform)
        {
            return null;
        }

        public int DriverType
        {
            // Reported as a platform handler regardless of the platformType passed to the
            // constructor.
            get { return (int)DriverTypes.PlatformHandler; }
        }

        public bool EnableStartupSeeking
        {
            get;
            set;
        }

        public bool InitialFullScan { get; set; }

        public void RefreshInterfaceConnection(bool resetDriver, IEnumerable<InterfaceConnectionType> connectionTypes)
        {
            // The call is repeated on the STA thread with the same arguments. Returning right away
            // keeps the body from running on both threads.
            if (STAInvokerAccess.STAInvoker.InvokeRequired)
            {
                var wrapper = new STAInvoker.STACallWrapperVoid<bool, IEnumerable<InterfaceConnectionType>>(RefreshInterfaceConnection);
                STAInvokerAccess.STAInvoker.Call(wrapper, resetDriver, connectionTypes);
                return;
            }

            IPlatformObjectManager POM = this.m_FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager;
            IPlatformObjectManager2 mgr = POM as IPlatformObjectManager2;
            IRecentHardwareAccess hwAccess = mgr.PlatformRegisterInfoServer.RecentHardware;
            var recentHardwareItems = hwAccess.GetItems(new[] { PlatformType.RTHWDriverProxy }, false);
            List<IPlatformObject> plats = new List<IPlatformObject>();
            IPlatformObject driver = mgr.FindPlatform(PlatformObjectType.Platform, po =>
                    {
                        string ipAddress = string.Empty;
                        IPlatformRegister reg = po as IPlatformRegister;
                        if (reg != null)
                            ipAddress = reg.RegisterInfo?.IPAddress;

                        return
                          po.ProvidedPlatformType == PlatformType.RTHWDriverProxy && string.Equals("127.0.0.1", ipAddress);
                    });


            if (driver != null)
            {
                // We need to remove it if it is not being used (no experiment name)

                if (driver.PoExperimentName == "")
                {
                    POM.DestroyPlatform(driver.PoName);
                    foreach (IPlatformRegisterInfo regInfo in recentHardwareItems)
                    {
                        IPlatformRegisterInfo reg = regInfo;
                        bool active = reg.Active;
                        if (active == true)
                        {
                            this.m_POM = POM;
                            // Unlike ActivatePlatform, these proxies are created unnamed and are
                            // not checked against existing platforms with the same address.
                            IPlatformObject proxyPO = POM.CreatePlatform(PlatformType.RTHWDriverProxy, null);
                            IPlatformRegister pf = proxyPO as IPlatformRegister;
                            if (pf != null)
                                pf.Register(reg);
                            IBasePlatform bp = proxyPO as IBasePlatform;
                            if (bp != null)
                            {
                                bp.Connect();
                                ConnectionState cs = (ConnectionState)bp.GetPlatformState(PlatformStates.Connection);

                                // The info is stored whatever connection state was reached, but
                                // only when the proxy is an IBasePlatform.
                                mgr.PlatformRegisterInfoServer.AddRegisterInfo(new IPlatformRegisterInfo[] { regInfo }, false);
                            }
                        }
                    }
                }

            }
            else // If we don't have a platform PO we add it here
            {
                foreach (var regInfo in recentHardwareItems)
                {
                    var info = regInfo;
                    var active = info.Active;
                    if (active == true)
                    {
                        this.m_POM = POM;
                        IPlatformObject proxyPO = POM.CreatePlatform(PlatformType.RTHWDriverProxy, null);
                        IPlatformRegister pf = proxyPO as IPlatformRegister;
                        if (pf != null)
                            pf.Register(info);
                        IBasePlatform bp = proxyPO as IBasePlatform;
                        if (bp != null)
                        {
                            bp.Connect();
                            ConnectionState cs = (ConnectionState)bp.GetPlatformState(PlatformStates.Connection);

                            mgr.PlatformRegisterInfoServer.AddRegisterInfo(new IPlatformRegisterInfo[] { regInfo }, false);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Passes every recent proxy entry, active or not, to ActivatePlatform. That method skips
        /// addresses that already have a registered platform.
        /// </summary>
        public void RefreshPlatforms()
        {
            if (STAInvokerAccess.STAInvoker.InvokeRequired)
            {
                
                STAInvokerAccess.STAInvoker.Call(new STAInvoker.STACallWrapperVoid(RefreshPlatforms));
                return;
            }

            IPlatformObjectManager POM = this.m_FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager;
            IPlatformObjectManager2 mgr = POM as IPlatformObjectManager2;
            IRecentHardwareAccess hwAccess = mgr.PlatformRegisterInfoServer.RecentHardware;
            var recentHardwareItems = hwAccess.GetItems(new[] { PlatformType.RTHWDriverProxy }, false);

            foreach (var regInfo in recentHardwareItems)
            {
                ActivatePlatform(regInfo);
            }

        }

        /// <summary>
        /// A new instance is built on each read with only PlatformType set, so changes made to it
        /// are not kept.
        /// </summary>
        public IPlatformRegisterInfo RegisterInfo
        {
            get
            {
                IPlatformRegisterInfo info = new PlatformRegisterInfo();
                info.PlatformType = this.ProvidedPlatformType.ToString();
                return info;
            }
        }

        /// <summary>
        /// Method called to request the seeker provide one or more register info blocks for platforms.
        /// These platforms should not be registered to the system as parameters when passed to the method.
        /// The seeker may do a fast seek based on the input register info blocks and return a list of
        /// platforms that have been "registered" to the system. The returned list of platforms should hold
        /// alle those platforms that the seeker deems to be available for the system. If no platforms are
        /// returned the system will assume that the hardware has been disconnected and may cause a disconnection
        /// of the referenced device if any.
        /// </summary>
        /// <param name="platformRegInfos">Register information about the platforms to be registered to the system.</param>
        /// <returns>Platforms available for the system. The platforms returned should be registered to the
        /// system if not already registered to the system.</returns>
        public IEnumerable<IPlatformObject> RegisterPlatforms(IEnumerable<IPlatformRegisterInfo> platformRegInfos)
        {
            // For each requested info, a proxy is created unless the address is in recent hardware
            // and already has a registered platform. The returned list holds only proxies created
            // and connected here. Already registered platforms are not included.
            m_POM = this.m_FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager;
            List<IPlatformObject> registeredPlatforms = new List<IPlatformObject>();
            foreach (var regInfo in platformRegInfos)
            {

                IPlatformObjectManager2 mgr = m_POM as IPlatformObjectManager2;
                IRecentHardwareAccess hwAccess = mgr.PlatformRegisterInfoServer.RecentHardware;
                var recentHardwareItems = hwAccess.GetItems(new[] { PlatformType.RTHWDriverProxy }, false);
                // Entries are matched by exact string equality of IPAddress. If several recent
                // entries share an address, the first one wins.
                var cachedInfo = recentHardwareItems.FirstOrDefault(x => x.IPAddress == regInfo.IPAddress);
                // Registered platforms are searched only when the address is in the recent
                // hardware list. For an address not in that list, a new proxy is always created.
                var matchingPlatforms = cachedInfo != null ? mgr.GetRegisteredPlatforms(po =>
                         {
                             bool result = false;
                             IPlatformRegister reg = po as IPlatformRegister;
                             if (reg != null)
                                 result = reg.RegisterInfo?.IPAddress == regInfo.IPAddress;
                             return result;
                         }) : null;

                if (matchingPlatforms == null || !matchingPlatforms.Any())
                {
                    bool regInfoValid = false;
                    // A cached entry is reused together with its stored name. Only for an address
                    // not in the list is a new info built from the request.
                    IPlatformRegisterInfo newRegInfo = cachedInfo != null ? cachedInfo : PlatformRegisterInfo.Create(regInfo);


                    List<string> names = new List<string>();
                    recentHardwareItems.ToList().ForEach(ri => { names.Add(ri.Name); });
                    if (string.IsNullOrEmpty(newRegInfo.Name))
                    {

                        string defaultName = mgr.PlatformNameServer.GetDefaultName(this.ProvidedPlatformType);
                        newRegInfo.Name = mgr.PlatformNameServer.CreateTemporaryPlatformName(defaultName, newName => { return !names.Contains(newName); });
                    }

                    IPlatformObject driver = (mgr as IPlatformObjectAccessInternal).CreateNamedPlatform(PlatformType.RTHWDriverProxy, null, newRegInfo.Name);

                    IPlatformRegister driverReg = driver as IPlatformRegister;
                    if (driverReg != null)
                        driverReg.Register(newRegInfo);

                    IBasePlatform bp = driver as IBasePlatform;
                    if (bp != null)
                    {
                        bp.Connect();
                        regInfoValid = (ConnectionState)bp.GetPlatformState(PlatformStates.Connection) == ConnectionState.Ready;
                    }

                    if (regInfoValid)
                    {
                        newRegInfo.Active = true;
                        mgr.PlatformRegisterInfoServer.AddRegisterInfo(new IPlatformRegisterInfo[] { newRegInfo }, true);

                        registeredPlatforms.Add(driver);
                    }
                    else
                    {
                        // A proxy that did not reach Ready is removed. It is neither returned nor
                        // announced.
                        mgr.DestroyPlatform(driver.PoName);
                    }
                }
            }


            // Events are raised only after all entries are processed, once per new proxy. An
            // exception from a handler is swallowed so the remaining platforms are still announced
            // and the list is still returned.
            if (this.PlatformRegistered != null)
            {
                foreach (IPlatformObject po in registeredPlatforms)
                {
                    PlatformRegisteredEventArgs e = new PlatformRegisteredEventArgs(po);
                    try
                    {
                        this.PlatformRegistered(this, e);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return registeredPlatforms;

        }

        public IPlatformObject SeekAssignablePlatform(object stream)
        {
            return null;
        }

        /// <summary>
        /// Same creation rules as RegisterPlatforms, for a single info, and always run on the STA
        /// thread. Returns the new proxy. Returns null when the address already has a registered
        /// platform or when the connection did not reach Ready.
        /// </summary>
        public IPlatformObject ActivatePlatform(IPlatformRegisterInfo platformRegInfos)
        {
            if (STAInvokerAccess.STAInvoker.InvokeRequired)
            {
                return STAInvokerAccess.STAInvoker.Call<IPlatformObject, IPlatformRegisterInfo>(ActivatePlatform, platformRegInfos);

            }

            m_POM = this.m_FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager;
            List<IPlatformObject> registeredPlatforms = new List<IPlatformObject>();
            IPlatformObject driver=null;
            

            IPlatformObjectManager2 mgr = m_POM as IPlatformObjectManager2;
            IRecentHardwareAccess hwAccess = mgr.PlatformRegisterInfoServer.RecentHardware;
            var recentHardwareItems = hwAccess.GetItems(new[] { PlatformType.RTHWDriverProxy }, false);
            var cachedInfo = recentHardwareItems.FirstOrDefault(x => x.IPAddress == platformRegInfos.IPAddress);
            var matchingPlatforms = cachedInfo != null ? mgr.GetRegisteredPlatforms(po =>
                     {
                         bool result = false;
                         IPlatformRegister reg = po as IPlatformRegister;
                         if (reg != null)
                             result = reg.RegisterInfo?.IPAddress == platformRegInfos.IPAddress;
                         return result;
                     }) : null;

            if (matchingPlatforms == null || !matchingPlatforms.Any())
            {
                bool regInfoValid = false;
                IPlatformRegisterInfo newRegInfo = cachedInfo != null ? cachedInfo : PlatformRegisterInfo.Create(platformRegInfos);


                List<string> names = new List<string>();
                recentHardwareItems.ToList().ForEach(ri => { names.Add(ri.Name); });
                if (string.IsNullOrEmpty(newRegInfo.Name))
                {

                    string defaultName = mgr.PlatformNameServer.GetDefaultName(this.ProvidedPlatformType);
                    newRegInfo.Name = mgr.PlatformNameServer.CreateTemporaryPlatformName(defaultName, newName => { return !names.Contains(newName); });
                }

                driver = (mgr as IPlatformObjectAccessInternal).CreateNamedPlatform(PlatformType.RTHWDriverProxy, null, newRegInfo.Name);

                IPlatformRegister driverReg = driver as IPlatformRegister;
                if (driverReg != null)
                    driverReg.Register(newRegInfo);

                IBasePlatform bp = driver as IBasePlatform;
                if (bp != null)
                {
                    bp.Connect();
                    regInfoValid = (ConnectionState)bp.GetPlatformState(PlatformStates.Connection) == ConnectionState.Ready;
                }

                if (regInfoValid)
                {
                    newRegInfo.Active = true;
                    mgr.PlatformRegisterInfoServer.AddRegisterInfo(new IPlatformRegisterInfo[] { newRegInfo }, true);

                    registeredPlatforms.Add(driver);
                }
                else
                {
                    mgr.DestroyPlatform(driver.PoName);
                    // Cleared so a destroyed proxy is never returned.
                    driver=null;
                }
            }


            if (this.PlatformRegistered != null)
            {
                foreach (IPlatformObject po in registeredPlatforms)
                {
                    PlatformRegisteredEventArgs e = new PlatformRegisteredEventArgs(po);
                    try
                    {
                        this.PlatformRegistered(this, e);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return driver;
        }

        /// <summary>
        /// Method called to request the seeker release resources associated with the given register info.
        /// This method is called for the driver platform seeker only if non of its platforms are hold by
        /// any of the applications, e.g. ExpeirmentAccess instance running.  Another use case why this 
        /// method to the driver seeker is called is the application called Disconnect(Naturally). What
        /// is the reason for this behavior. Lets assume that the driver platform seeker inherits the seekers
        /// from the sub class. Thus calling disconnect function for any sub driver will result in computing
        /// the sum of system state regarding the resource. The Results is the obove mentioned interation with
        /// the driver seeker.
        /// </summary>
        /// <param name="platformInfo">A register info associated with the resource.</param>
        public void DeactivatePlatform(IPlatformRegisterInfo platformInfo)
        {
            return;
        }

        /// <summary>
        /// Always returns an empty list, so a scan never reports hardware.
        /// </summary>
        public IEnumerable<IPlatformRegisterInfo> ScanPlatforms()
        {
            List<IPlatformRegisterInfo> platforms = new List<IPlatformRegisterInfo>();
            return platforms;
        }

        /// <summary>
        /// A featureManager that is not an IFeatureManager leaves m_FeatureManager null, yet true
        /// is still returned.
        /// </summary>
        public bool Create(object featureManager, object configuration)
        {
            m_FeatureManager = featureManager as IFeatureManager;
            return true;
        }

        #endregion



        #region IPlatformObject Members
        /// <summary>
        /// The setter is ignored unless EnableStartupSeeking is true. A refresh runs only on a
        /// change from false to true. Setting the same value again does nothing.
        /// </summary>
        public bool PoActive
        {
            get
            {
                return seekerIsActive;
            }
            set
            {
                if (this.EnableStartupSeeking)
                {
                    if (seekerIsActive != value)
                    {
                        seekerIsActive = value;
                        if (this.seekerIsActive)
                        {
                            this.RefreshPlatforms();
                        }
                    }
                }
            }
        }

        public string PoDisplayName
        {
            get
            {
                return platformTypeDesc;
            }
            set
            {
                platformTypeDesc = value;
            }
        }

        public string PoExperimentName
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        public object PoInternalInterfaces
        {
            get
            {
                return null;
            }
        }

        public string PoName
        {
            get
            {
                return poName;
            }
            set
            {
                poName = value;
            }
        }

        /// <summary>
        /// Method called to retrieve the wizard pages implemented or in other words wrapper by the seeker.
        /// Depending on the given purpose the wizard pages should be retreived from the given object. This
        /// instance may implement other interfaces e.g. the IConfigurable interface for the cofiguration
        /// wizard purpose.
        /// </summary>
        /// <param name="purpose">Purpose to load the wizard pages for.</param>
        /// <param name="commandID">A indentifier indicating the toolbar command issuing the ProvideWizardPages
        /// callback to the seeker. For all purpose configuration wizard wizard it should be zero.</param>
        /// <returns></returns>
        public object[] ProvideWizardPages(WizardPurpose purpose, int commandID)
        {
            return null;
        }

        public PlatformType ProvidedPlatformType
        {
            get
            {
                return PlatformType.RTHWDriverProxy;
            }
        }

        /// <summary>
        /// Only the constructor's platformType is checked. Any type other than RTHWDriverProxy is
        /// reported as foreign data.
        /// </summary>
        public ErrorStates VerifyConfiguration()
        {
            ErrorStates res = ErrorStates.None;

            if (this.platformSeekerType != PlatformType.RTHWDriverProxy)
            {
                res = ErrorStates.ForeignDataFound;
            }
            else
            {
                res = ErrorStates.None;
            }
            return res;
        }
        #endregion


        #region IPlatformObject Events
        public event EventHandler<PlatformTreeEventArgs> OnCreatePlatformTree;

        public event EventHandler<PlatformDirtyEventArgs> OnPlatformDirty;

        public event EventHandler<EventArgs> OnRecreate;

        public event EventHandler<PlatformTreeEventArgs> OnRemovePlatformTree;

        public event EventHandler<EventArgs> OnUpdate;

        public event EventHandler<UpdatePlatformEventArgs> OnUpdateNode;
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Only the reference is dropped. Event subscriptions and created proxies are left as they
        /// are.
        /// </summary>
        public void Dispose()
        {
            this.m_Hack = null;
        }

        #endregion

        #region ISeekerEvents Members

        public event EventHandler<PlatformRegisteredEventArgs> PlatformRegistered;

        public event EventHandler<EventArgs> PlatformsRefreshed;

        public event EventHandler<EventArgs> PlatformsRefreshing;

        #endregion
    }
}
