namespace AxWelvaRel
{
    /// <summary>
    ///Support class for the IZenlanoCalibration interface of the ZenlanoCalibration component. This class supports the Form Designer.
    ///<para>
    ///Assembly: AxInterop.WelvaRel
    ///</para>
    ///<para>
    ///Aliases all interfaces in the AxWelvaRel namespace and adds designer support.
    ///</para>
    ///<para>
    ///Generated from ActiveX control ZenlanoCalibration version 1.0
    ///</para>
    ///<para>
    ///Project Vision_X・Tool
    ///</para>
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{b014662c-837a-4f0c-b8e7-51f9d8ef1f84}")]
    public class AxZenlanoCalibration : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// The underlying control of ActiveX type.
        /// </summary>
        private WelvaRel.IZenlanoCalibration ocx = null;

        /// <summary>
        /// The multicast class for the underlying event dispatcher to provide support for multiple consumers of the ActiveX's events.
        /// </summary>
        private AxZenlanoCalibrationEventMulticaster eventMulticaster = null;

        /// <summary>
        /// The connection point cookie object for the ActiveX control.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Calls the constructor of this class with the ActiveX's identifier passed as an argument to the base class constructor.
        /// </summary>
        public AxZenlanoCalibration() : base("b014662c-837a-4f0c-b8e7-51f9d8ef1f84")
        {
            // Registers AboutBox for the host's About verb. Because AboutBox itself checks ocx,
            // invoking it before the control is attached throws rather than showing anything.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        #region _IZenlanoCalibrationEvents CREATE SINK/ATTACH INTERFACE REGION

        /// <summary>
        /// Creates the sink for the supported event interfaces of the ActiveX control, hooking up the event delegates.
        /// </summary>
        protected override void CreateSink()
        {
            // Any failure in creating the multicaster or the connection point is discarded, so the
            // control still loads, but without an event connection. In that case cookie stays
            // null, which DetachSink has to tolerate.
            try
            {
                // Create a new instance of the ActiveX event multicaster class.
                eventMulticaster = new AxZenlanoCalibrationEventMulticaster(this);
                // Create a connection point with the ActiveX control and connect it to the managed event multicaster.
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(WelvaRel._IZenlanoCalibrationEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Detaches the sink for the supported connection point interfaces of the ActiveX control, releasing the delegate hookups.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed before assigning the cookie, it is still null here and
                // Disconnect throws NullReferenceException; the catch absorbs that, so teardown
                // continues whether or not the event connection was ever made.
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Attaches the underlying ActiveX control's interfaces to the managed wrapper object returned to the user.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // CreateSink hands this.ocx to the connection point, so it relies on this
                // assignment having already run. If the cast throws, the catch leaves ocx null,
                // and every property and method below then throws InvalidActiveXStateException
                // instead of reaching the control.
                this.ocx = ((WelvaRel.IZenlanoCalibration)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        #endregion

        #region PROPERTY, METHOD AND EVENT HELPERS REGION

        /// <summary>
        ///Property ZenlanoCalibration.Angle
        ///<para>
        ///Rotation Angle(in radian) from World-Cordinate-System to User-Cordinate-System.
        ///</para>
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual double Angle
        {
            get
            {
                // This guard is repeated in every member below. While the underlying control is
                // not created or failed to attach, callers get InvalidActiveXStateException naming
                // the member and the access kind (get, set or method) rather than a
                // NullReferenceException.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Angle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Angle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Angle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value is forwarded without a range check; it is in radians, so a quarter
                // turn is Math.PI / 2, about 1.5708, not 90.
                this.ocx.Angle = value;
            }
        }

        /// <summary>
        ///Property ZenlanoCalibration.MoveX
        ///<para>
        ///Move-Pixel in X-direction from World-Cordinate-System to User-Cordinate-System.
        ///</para>
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual double MoveX
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MoveX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MoveX;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MoveX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes to the control unchanged. MoveX, MoveY, ScaleX and ScaleY are
                // only stored and read back through the control here, and no combination is
                // computed or validated in this wrapper.
                this.ocx.MoveX = value;
            }
        }

        /// <summary>
        ///Property ZenlanoCalibration.MoveY
        ///<para>
        ///Move-Pixel in Y-direction from World-Cordinate-System to User-Cordinate-System.
        ///</para>
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual double MoveY
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MoveY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MoveY;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MoveY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MoveY = value;
            }
        }

        /// <summary>
        ///Property ZenlanoCalibration.ScaleX
        ///<para>
        ///X-Scale-Ration from World-System to Use-System.
        ///</para>
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual double ScaleX
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScaleX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScaleX;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScaleX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A zero or negative scale is passed through as given; how the control treats it
                // is decided on its side.
                this.ocx.ScaleX = value;
            }
        }

        /// <summary>
        ///Property ZenlanoCalibration.ScaleY
        ///<para>
        ///Y-Scale-Ration from World-System to Use-System.
        ///</para>
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual double ScaleY
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScaleY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScaleY;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScaleY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScaleY = value;
            }
        }

        /// <summary>
        ///Property ZenlanoCalibration.CoordinateType
        ///<para>
        ///Get or Set the Adjust-Target-Cordinate-System of ZenlanoCalibration.
        ///Initial Value is PIXEL_COORDINATE(0).
        ///See "CcOASpecification.doc - 7.6.1.5 座標系情報の設定"
        ///</para>
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual WelvaRel.COORDINATE_TYPE CoordinateType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CoordinateType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CoordinateType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CoordinateType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The enum value is passed as is. Values outside the defined members are not
                // rejected in this wrapper.
                this.ocx.CoordinateType = value;
            }
        }

        /// <summary>
        ///Method ZenlanoCalibration.ShowPropertyPage.
        ///See CcOASpecification.doc - 7.6.1.6 プロパティ・ページ
        /// </summary>
        /// <returns>Type: void</returns>
        public virtual void ShowPropertyPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPropertyPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The property page is shown by the control itself, so this call only requires that
            // the control is attached.
            this.ocx.ShowPropertyPage();
        }

        /// <summary>
        ///Method ZenlanoCalibration.ScreenToUser.
        ///Convert from Screen-Coordinate to Adjust-Target-Coordinate.
        ///<para>
        ///pSrc must be of type: INT2D.
        ///</para>
        /// </summary>
        /// <param name="pSrc">Type: VARIANT</param>
        /// <param name="pDst">Type: VARIANT*</param>
        /// <returns>Type: void</returns>
        public virtual void ScreenToUser(object pSrc, object pDst)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScreenToUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Neither argument is checked here. The required VARIANT content (INT2D for pSrc) is
            // enforced only by the control, and any error comes back from the COM call.
            this.ocx.ScreenToUser(pSrc, pDst);
        }

        /// <summary>
        ///Method ZenlanoCalibration.UserToScreen.
        ///Convert from Adjust-Target-Coordinate to Screen-Coordinate.
        ///<para>
        ///pSrc must be of type: FLOAT2D.
        ///</para>
        /// </summary>
        /// <param name="pSrc">Type: VARIANT</param>
        /// <param name="pDst">Type: VARIANT*</param>
        /// <returns>Type: void</returns>
        public virtual void UserToScreen(object pSrc, object pDst)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserToScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // As with ScreenToUser, the argument types are validated only by the control; here
            // pSrc is expected to hold FLOAT2D.
            this.ocx.UserToScreen(pSrc, pDst);
        }

        /// <summary>
        ///Method ZenlanoCalibration.GetErrReport.
        ///Get error report out of method.
        ///See CcOASpecification.doc - 7.6.1.7 Errorフラグの取得
        /// </summary>
        /// <param name="lpErrorCode">Type: LPLONG</param>
        /// <returns>Type: void</returns>
        public virtual void GetErrReport(out int lpErrorCode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetErrReport", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // When ocx is null the exception above is thrown before lpErrorCode is assigned, so
            // callers must not read it after a failed call.
            this.ocx.GetErrReport(out lpErrorCode);
        }

        /// <summary>
        ///Method ZenlanoCalibration.DrawAxis.
        ///<para>
        ///pZenlanoDisplay must be of type: IZenlanoDisplay.
        ///</para>
        /// </summary>
        /// <param name="pZenlanoDisplay">Type: IZenlanoDisplay*</param>
        /// <param name="lSize">Type: LONG</param>
        /// <returns>Type: void</returns>
        public virtual void DrawAxis(object pZenlanoDisplay, int lSize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This overload is the three-argument form with overlay number 0. Both overloads pass
            // their arguments straight through, so DrawAxis(d, s) and DrawAxis(d, s, 0) reach the
            // control identically.
            this.ocx.DrawAxis(pZenlanoDisplay, lSize, 0);
        }

        /// <summary>
        ///Method ZenlanoCalibration.DrawAxis.
        ///<para>
        ///pZenlanoDisplay must be of type: IZenlanoDisplay.
        ///</para>
        /// </summary>
        /// <param name="pZenlanoDisplay">Type: IZenlanoDisplay*</param>
        /// <param name="lSize">Type: LONG</param>
        /// <param name="lOverlayNo">Type: LONG</param>
        /// <returns>Type: void</returns>
        public virtual void DrawAxis(object pZenlanoDisplay, int lSize, int lOverlayNo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // lSize and lOverlayNo are forwarded without bounds checks, and pZenlanoDisplay is not
            // type-checked before the call.
            this.ocx.DrawAxis(pZenlanoDisplay, lSize, lOverlayNo);
        }

        /// <summary>
        ///Method ZenlanoCalibration.AboutBox.
        /// </summary>
        /// <returns>Type: void</returns>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Reached through the delegate registered in the constructor as well as by direct
            // calls.
            this.ocx.AboutBox();
        }
        #endregion
    }

    /// <summary>
    ///Support class for the _IZenlanoCalibrationEvents interface of the ZenlanoCalibration component.
    ///<para>
    ///Assembly: AxInterop.WelvaRel
    ///</para>
    ///<para>
    ///This is just an empty marker class for the _IZenlanoCalibrationEvent_event handler interface.
    ///</para>
    ///<para>
    ///Generated from ActiveX control ZenlanoCalibration version 1.0
    ///</para>
    ///<para>
    ///Project Vision_X・Tool
    ///</para>
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxZenlanoCalibrationEventMulticaster : WelvaRel._IZenlanoCalibrationEvents
    {
        /// <summary>
        /// The AxZenlanoCalibration parent for dispatching events from the outer class.
        /// </summary>
        private AxZenlanoCalibration parent;

        /// <summary>
        /// Creates an instance with the parent class as argument.
        /// </summary>
        public AxZenlanoCalibrationEventMulticaster(AxZenlanoCalibration parent)
        {
            // One multicaster is created per CreateSink call and holds this host so that events
            // received through the connection point can be routed back to it.
            this.parent = parent;
        }
    }
}
