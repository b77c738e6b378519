/*
 * Keeps the auxiliary analog-input block (AI3) in step with the selected channel and runs the
 * write sequence for it. SetAppletItemManagRef must run first. It builds the item collection and
 * the sequence manager, registers the channel item and every source and target parameter, and
 * records the current channel. When the channel item reports a new value,
 * objAI3Channel_ValueChanged moves the work to the UI thread, and ApplyRules copies the matching
 * low limit, high limit and unit onto the AI3 scale, alarm-limit and unit parameters.
 * NotifyChanged sends host notifications to the matching item or sequence, visibility changes
 * start and stop the live-value display, and the execute button commits the channel and forces the
 * write sequence.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SYDENIX;
namespace TALRANIX
{
    public sealed partial class AuxiliaryVariable : UserControl, IView
    {
        /// <summary>
        /// Item collection bound to this view's handle; every read, write and registration in this
        /// class goes through it, and it stays null until SetAppletItemManagRef runs.
        /// </summary>
        private DTGSVItems objSVItems;
        private IAppletItemManager objAppletItemManager;
        /// <summary>
        /// Registered channel item whose ValueChanged event drives ApplyRules.
        /// </summary>
        private DTGSVItem objAI3Channel;
        /// <summary>
        /// Last channel whose limits were copied onto AI3; seeded at setup so that ApplyRules does
        /// nothing when the same channel is reported again.
        /// </summary>
        private int intOldAI3Channel;
        private IAlwaysView objAlwaysView;
        private Dlg objDlg;
        private DTGSequenceManager objSequenceManager;
        /// <summary>
        /// Write sequence, created and registered anew on every execute click and read by the state
        /// handler.
        /// </summary>
        private DTGSequence objWriteAuxVar;
        /// <summary>
        /// Set by RegisterCyclicObjects and cleared by UnRegisterCyclicObjects, so the live-value
        /// control is registered with the host at most once per visible period.
        /// </summary>
        private bool blnRegistered;
        /// <summary>
        /// Set when the write sequence reports NotExecutableAck or NotPossible; a later Done
        /// clears it and unregisters the sequence.
        /// </summary>
        private bool blnReadLRVURV;

        public AuxiliaryVariable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This method is called from the Reset() method
        /// It is used to apply the resources to the controls on the view
        /// </summary>
        internal void ApplyResources( IAlwaysView objAlwaysView )
        {
            // Captions change only when a resource provider is passed; the button text is loaded
            // through the field that SetAppletItemManagRef sets, so that method must have run
            // first.
            if( objAlwaysView != null )
            {
                this.grpAuxVariableSelection.Text = objAlwaysView.LoadResString( "PRM_AUX_VAR_SELECTION" );
                
                this.btnExecute.Text = this.objAlwaysView.LoadResString( "DTM_EXECUTE" );
                
                // Overrides the designer's combo width of 241.
                this.cboChannel.ComboWidth = 180;
            }
        }

        /// <summary>
        /// This method applies the rules for the dependencies
        /// </summary>
        private void ApplyRules( object value )
        {
            // Convert.ToInt32 turns a null value into 0 and throws on text that is not a number.
            int intValue = Convert.ToInt32( value );
            double dblLowRange = 0d;
            double dblHighRange = 0d;
            int intUnitIndex = 0;
            // A report of the channel already applied leaves the AI3 values untouched.
            if( intOldAI3Channel != intValue )
            {
                // Channel value 283 takes its limits and unit from the temperature settings; any
                // other value takes them from the secondary-value scale.
                if( intValue == 283 )
                {
                    // The values are parsed with the frame's culture, so text values must use that
                    // culture's decimal separator.
                    dblLowRange = Convert.ToDouble( this.objSVItems.GetItemCurrentValue( "PT__LOW_TEMPERATURE_LIMIT", true ), this.objAlwaysView.CurrentFrameCulture );
                    dblHighRange = Convert.ToDouble( this.objSVItems.GetItemCurrentValue( "PT__HIGH_TEMPERATURE_LIMIT", true ), this.objAlwaysView.CurrentFrameCulture );
                    intUnitIndex = Convert.ToInt32( this.objSVItems.GetItemCurrentValue( "PT__TEMPERATURE_UNIT", true ), this.objAlwaysView.CurrentFrameCulture );
                }
                else
                {
                    dblLowRange = Convert.ToDouble( this.objSVItems.GetItemCurrentValue( "PT__SCALE_IN_0", true ), this.objAlwaysView.CurrentFrameCulture );
                    dblHighRange = Convert.ToDouble( this.objSVItems.GetItemCurrentValue( "PT__SCALE_IN_100", true ), this.objAlwaysView.CurrentFrameCulture );
                    intUnitIndex = Convert.ToInt32( this.objSVItems.GetItemCurrentValue( "PT__SECONDARY_VALUE_1_UNIT", true ), this.objAlwaysView.CurrentFrameCulture );
                }

                // The low value fills the PV scale start, the output scale start and both low
                // alarm limits, and the high value fills the four matching upper items; for
                // example, low -40 and high 120 put -40 into AI3__LO_LO_LIM and AI3__LO_LIM and
                // 120 into AI3__HI_HI_LIM and AI3__HI_LIM.
                GeneralCodes result = GeneralCodes.Success;
                result = KeepFailure( result, this.objSVItems.PutItemValue( "AI3__PV_SCALE_0", dblLowRange ) );
                result = KeepFailure( result, this.objSVItems.PutItemValue( "AI3__OUT_SCALE__EU_at_0", dblLowRange ) );
                result = KeepFailure( result, this.objSVItems.PutItemValue( "AI3__LO_LO_LIM", dblLowRange ) );
                result = KeepFailure( result, this.objSVItems.PutItemValue( "AI3__LO_LIM", dblLowRange ) );
                
                result = KeepFailure( result, this.objSVItems.PutItemValue( "AI3__PV_SCALE_1", dblHighRange ) );
                result = KeepFailure( result, this.objSVItems.PutItemValue( "AI3__OUT_SCALE__EU_at_100", dblHighRange ) );
                result = KeepFailure( result, this.objSVItems.PutItemValue( "AI3__HI_HI_LIM", dblHighRange ) );
                result = KeepFailure( result, this.objSVItems.PutItemValue( "AI3__HI_LIM", dblHighRange ) );
                
                result = KeepFailure( result, this.objSVItems.PutItemValue( "AI3__OUT_SCALE__Units_Index", intUnitIndex ) );
                
                // The channel counts as applied even when a write fails, so the same value is not
                // copied again on the next report.
                intOldAI3Channel = intValue;
                // A failure is only logged; nothing is thrown to the event source.
                if( result != GeneralCodes.Success )
                {
                    DebugTrace.LogError( strComponentName, "Error in assigning auxiliary variable - :" + result.ToString() );
                }
            }
        }

        /// <summary>
        /// Returns the earlier failure if there was one, else the latest result.
        /// </summary>
        private GeneralCodes KeepFailure( GeneralCodes previous, GeneralCodes current )
        {
            return previous != GeneralCodes.Success ? previous : current;
        }
        #region IView Members

        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged( int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong )
        {
            try
            {
                // Fail is returned only before SetAppletItemManagRef has built the collection;
                // state changes flagged read-only or visible are then acknowledged without being
                // forwarded.
                if( this.objSVItems == null )
                {
                    return ViewResult.Fail;
                }
                //If the item is changed to Read only return
                if( ( lStateInfo & (int)StateInfo.ReadOnly ) == (int)StateInfo.ReadOnly )
                {
                    return ViewResult.OK;
                }
                //If the item is changed to visible return
                if( ( lStateInfo & (int)StateInfo.Visible ) == (int)StateInfo.Visible )
                {
                    return ViewResult.OK;
                }
                // The handle is mapped back to a registered item; a handle with no item ends with
                // OK.
                DTGSVItem objSVItem = this.objSVItems.GetItemByHandle( lAppletItemHandle );
                object Value = this.objSVItems.GetItemCurrentValue( objSVItem );
                if( objSVItem == null )
                {
                    return ViewResult.OK;
                }
                string strSVItemName = objSVItem.ItemName;
                // Parameter changes go to the item's own RaiseEvent; sequence items go to the
                // sequence whose identifier equals the item name.
                switch( objSVItem.ItemType )
                {
                    case DTGSVItemType.Parameter:
                        if( objSVItem != null )
                        {
                            //raise the event whenever the subscribed parameter has changed its property
                            objSVItem.RaiseEvent( Value, lStateInfo, bShadowValue );
                        }
                        break;
                    case DTGSVItemType.Sequence:
                        DTGSequence objSequence = this.objSequenceManager.GetSequenceByIdentifier( objSVItem.ItemName );
                        if( objSequence != null )
                        {
                            //raise the sequence event
                            objSequence.RaiseEvent( objSVItem.ItemName, Value, lStateInfo, bShadowValue );
                        }
                        break;
                }

                return ViewResult.OK;
            }
            catch( Exception exc )
            {
                //Error trace log
                DTGDebuggerHelper.GetInstance.DTGTraceMessage( strComponentName, Severity.Error, exc.Message );
                // Exceptions are traced and still answered with OK, so the host never sees this
                // call fail.
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Order matters: the sequence manager wraps the new collection, and the channel's current
        /// value can be read only once the item is registered.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef( int lViewHandle, IAppletItemManager clsAppletItemManager )
        {
            this.objAppletItemManager = clsAppletItemManager;
            objSVItems = new DTGSVItems( clsAppletItemManager, lViewHandle );
            this.objAlwaysView = ParamCommonObjects.AlwaysView;
            this.objDlg = Dlg.GetInstance;
            this.objSequenceManager = new DTGSequenceManager( this.objSVItems );

            // The live-value control is for display only.
            this.txtAuxiliaryVariable.Enabled = false;
            this.txtAuxiliaryVariable.ShowIcon = true;

            this.objAI3Channel = this.objSVItems.Register( DataTypeId.Long, "AI3__CHANNEL", false, DTGSVItemType.Parameter );
            this.objAI3Channel.ValueChanged += new EventHandler<ValueChangedEventArgs>( objAI3Channel_ValueChanged );
            // Seeding from the stored channel means a first notification carrying the same value
            // writes nothing.
            this.intOldAI3Channel = Convert.ToInt32( this.objSVItems.GetItemCurrentValue( "AI3__CHANNEL" ) );
            
            // Registers the AI3 targets and PT sources that ApplyRules writes and reads.
            this.objSVItems.Register( DataTypeId.Float, "AI3__PV_SCALE_1", false, DTGSVItemType.Parameter );
            this.objSVItems.Register( DataTypeId.Float, "AI3__OUT_SCALE__EU_at_100", false, DTGSVItemType.Parameter );
            this.objSVItems.Register( DataTypeId.Float, "AI3__HI_HI_LIM", false, DTGSVItemType.Parameter );
            this.objSVItems.Register( DataTypeId.Float, "AI3__HI_LIM", false, DTGSVItemType.Parameter );
            this.objSVItems.Register( DataTypeId.Float, "AI3__PV_SCALE_0", false, DTGSVItemType.Parameter );
            this.objSVItems.Register( DataTypeId.Float, "AI3__OUT_SCALE__EU_at_0", false, DTGSVItemType.Parameter );
            this.objSVItems.Register( DataTypeId.Float, "AI3__LO_LO_LIM", false, DTGSVItemType.Parameter );
            this.objSVItems.Register( DataTypeId.Float, "AI3__LO_LIM", false, DTGSVItemType.Parameter );
            this.objSVItems.Register( DataTypeId.Long, "AI3__OUT_SCALE__Units_Index", false, DTGSVItemType.Parameter );
            this.objSVItems.Register( DataTypeId.Float, "PT__HIGH_TEMPERATURE_LIMIT", false, DTGSVItemType.Parameter );
            this.objSVItems.Register( DataTypeId.Float, "PT__LOW_TEMPERATURE_LIMIT", false, DTGSVItemType.Parameter );
            this.objSVItems.Register( DataTypeId.Long, "PT__TEMPERATURE_UNIT", false, DTGSVItemType.Parameter );
            this.objSVItems.Register( DataTypeId.Float, "PT__SCALE_IN_0", false, DTGSVItemType.Parameter );
            this.objSVItems.Register( DataTypeId.Float, "PT__SCALE_IN_100", false, DTGSVItemType.Parameter );
            this.objSVItems.Register( DataTypeId.Long, "PT__SECONDARY_VALUE_1_UNIT", false, DTGSVItemType.Parameter );
            return ViewResult.OK;
        }

        void objAI3Channel_ValueChanged( object sender, ValueChangedEventArgs e )
        {
            // The event may arrive off the UI thread; BeginInvoke queues ApplyRules on the
            // control's thread without waiting, while on the UI thread it runs at once.
            if( this.InvokeRequired )
            {
                MethodInvoker objMethod = new MethodInvoker( () =>
                    this.ApplyRules( e.Value )
                );
                this.BeginInvoke( objMethod );
            }
            else
            {
                this.ApplyRules( e.Value );
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// The combo's pending channel change is committed before the sequence is registered, given
        /// a state handler and forced.
        /// </summary>
        private void btnExecute_Click( object sender, EventArgs e )
        {
            ((IRegUnregister)this.cboChannel).CommitParameterChange();
            objWriteAuxVar = this.objSequenceManager.RegisterSequence( "WRITE_AUX_VAR", 0 );
            objWriteAuxVar.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>( objWriteAuxVar_SequenceStateChanged );
            objWriteAuxVar.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>( objWriteAuxVar_SequenceStateChanged );
            objWriteAuxVar.Force();
        }

        void objWriteAuxVar_SequenceStateChanged( object sender, SequenceStateEventArgs e )
        {
            try
            {
                // Done unregisters the sequence; Error and Aborted send Abort.
                switch( e.SeqState )
                {
                    case Sequence.Done:
                        this.blnReadLRVURV = false;
                        this.objSequenceManager.UnRegisterSequence( this.objWriteAuxVar.Identifier );
                        break;
                    case Sequence.Error:
                    case Sequence.Aborted:
                        this.objWriteAuxVar.DOAction( Sequence.Abort );
                        break;
                    case Sequence.NotExecutableAck:
                    case Sequence.NotPossible:
                        this.blnReadLRVURV = true;
                        break;
                    // Any other state except NotRegistered also aborts the sequence.
                    default:
                        if( e.SeqState != Sequence.NotRegistered && this.objWriteAuxVar != null )
                        {
                            this.objWriteAuxVar.DOAction( Sequence.Abort );
                        }
                        break;
                }
            }
            catch( Exception exc )
            {
                // Exceptions are logged and the sequence is aborted under the same condition as
                // the default branch.
                DebugTrace.LogError( strComponentName, "Exception Occured in readLRVURV_SequenceStateChanged :" + exc.Message );
                if( e.SeqState != Sequence.NotRegistered && this.objWriteAuxVar != null )
                {
                    this.objWriteAuxVar.DOAction( Sequence.Abort );
                }
            }
        }

        #endregion

        /// <summary>
        /// Registers the item on demand, writes the value and unregisters the item; the preset code
        /// is returned when the name is empty, the collection is missing or a
        /// NullReferenceException is caught.
        /// </summary>
        private GeneralCodes PutObjectValue( string objectName, object Value, DataTypeId dataType, bool blnShadow )
        {
            GeneralCodes retVal = unchecked( (GeneralCodes)( 0x80004005 ) );
            try
            {
                if( !string.IsNullOrEmpty( objectName ) && this.objSVItems != null )
                {
                    if( this.objSVItems.GetItemByName( objectName ) == null )
                    {
                        this.objSVItems.Register( dataType, objectName, blnShadow, DTGSVItemType.Parameter );
                    }
                    retVal = this.objSVItems.PutItemValue( objectName, Value );
                }
                this.objSVItems.UnRegister( this.objSVItems.GetItemByName( objectName ) );
            }
            catch( NullReferenceException nullExc )
            {
                DebugTrace.LogError( strComponentName, nullExc.Message );
            }
            return retVal;
        }

        /// <summary>
        /// With blnGetOldValue set, the previous value is read instead of the current one; the item
        /// is registered on demand and unregistered afterwards, and a bare new object is returned
        /// when nothing was read.
        /// </summary>
        private object GetObjectValue( string objectName, DataTypeId dataType, bool blnShadow, bool blnGetOldValue )
        {
            object objValue = new object();
            try
            {
                if( !string.IsNullOrEmpty( objectName ) && this.objSVItems != null )
                {
                    if( this.objSVItems.GetItemByName( objectName ) == null )
                    {
                        this.objSVItems.Register( dataType, objectName, blnShadow, DTGSVItemType.Parameter );
                    }
                    if( blnGetOldValue )
                    {
                        objValue = this.objSVItems.GetItemOldValue( objectName );
                    }
                    else
                    {
                        objValue = this.objSVItems.GetItemCurrentValue( objectName );
                    }
                    this.objSVItems.UnRegister( this.objSVItems.GetItemByName( objectName ) );
                }
            }
            catch( NullReferenceException nullExc )
            {
                DebugTrace.LogError( strComponentName, nullExc.Message );
            }
            return objValue;
        }

        /// <summary>
        /// Showing the view starts the cyclic live-value display and hiding stops it; a
        /// NullReferenceException is traced at Notify severity and not rethrown.
        /// </summary>
        private void AuxiliaryVariable_VisibleChanged( object sender, EventArgs e )
        {
            try
            {
                if( this.Visible )
                {
                    this.RegisterCyclicObjects();
                }
                else
                {
                    this.UnRegisterCyclicObjects();
                }
            }
            catch( NullReferenceException nullExc )
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage( strComponentName, Severity.Notify, "Exception Occured in ProcessVariable_VisibleChanged :" + nullExc.Message );
            }
        }

       
        private void RegisterCyclicObjects()
        {

            // Nothing happens when already registered, or while the host manager is still unset,
            // which is the case if the view is shown before SetAppletItemManagRef.
            if( blnRegistered )
            {
            }
            else
            {
                if( objAppletItemManager == null )
                {
                }
                else
                {
                    // The cycle times are set back to 10 before each registration, matching the
                    // designer defaults.
                    txtAuxiliaryVariable.CycleTimeText = 10;
                    txtAuxiliaryVariable.CycleTimeUnit = 10;
                    this.txtAuxiliaryVariable.SetIcon = ParameterIcon.Suitable;
                    ((IRegUnregister)this.txtAuxiliaryVariable).Register( this.objAppletItemManager, ParamCommonObjects.ParameterizeObject );
                    blnRegistered = true;
                }

            }
        }

        /// <summary>
        /// Clearing the flag lets the next show register the control again.
        /// </summary>
        private void UnRegisterCyclicObjects()
        {
            ((IRegUnregister)this.txtAuxiliaryVariable).UnRegister();
            blnRegistered = false;
        }

        /// <summary>
        /// Tag used by every log and trace message in this class.
        /// </summary>
        string strComponentName = "Parameterize - Auxilary Variable";
     
    }
}
