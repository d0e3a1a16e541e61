/*
 * Defines five record types that the RemObjects SDK serializer can carry, each paired with an
 * activator class that builds an empty instance. Each record keeps its values in private backing
 * fields behind virtual properties, and every setter raises a property-changed notification named
 * after its property. ReadComplex and WriteComplex move every property through the serializer.
 * They use declaration order when RecordStrictOrder is true and case-insensitive alphabetical
 * order otherwise, and pick a typed serializer call per field to match its StreamAs attribute. In
 * each record the two methods list the same fields, in the same order, with the same calls per
 * branch, so a field change touches all four lists.
 */
namespace RemObjectsServices
{
    using RemObjects.SDK;
    
    
    /// <summary>
    /// Ten-field record; its RemotableAttribute names TEmailRec_Activator as the class that creates
    /// instances of it, so the record and its activator must be renamed or removed together.
    /// </summary>
    [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TEmailRec_Activator))]
    public class TEmailRec : RemObjects.SDK.Types.ComplexType
    {
        
        /// <summary>
        /// Backing field for idEmailID; like every string field in these records it stays null
        /// until assigned, and the setter stores the value as given with no checks.
        /// </summary>
        private string __idEmailID;
        
        /// <summary>
        /// Holds DateTime.MinValue until assigned, and WriteComplex sends whatever value is held,
        /// unset or not.
        /// </summary>
        private System.DateTime __dtReceived;
        
        private string __sOutlookID;
        
        private string __sEmail;
        
        private string __sCC;
        
        private string __sBCC;
        
        private string __sCaption;
        
        private string __sBody;
        
        /// <summary>
        /// The spelling cuAttachements is shared by the field, the property, the notification
        /// literal and both serializer keys; renaming only some of them would make the names
        /// disagree.
        /// </summary>
        private string __cuAttachements;
        
        private string __cuParameters;
        
        /// <summary>
        /// The Utf8String format here matches the ReadUtf8String and WriteUtf8String calls used for
        /// this field in both branches of ReadComplex and WriteComplex; changing the attribute
        /// alone leaves those calls unchanged.
        /// </summary>
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string idEmailID
        {
            get
            {
                return this.__idEmailID;
            }
            set
            {
                // The value is stored before the notification is raised, so a handler that reads
                // idEmailID already sees the new value.
                this.__idEmailID = value;
                // The name is a string literal and must equal the property name exactly; renaming
                // the property does not update it.
                this.TriggerPropertyChanged("idEmailID");
            }
        }
        
        /// <summary>
        /// No StreamAs attribute: a DateTime is not a string, and it goes through ReadDateTime and
        /// WriteDateTime instead.
        /// </summary>
        public virtual System.DateTime dtReceived
        {
            get
            {
                return this.__dtReceived;
            }
            set
            {
                this.__dtReceived = value;
                this.TriggerPropertyChanged("dtReceived");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sOutlookID
        {
            get
            {
                return this.__sOutlookID;
            }
            set
            {
                this.__sOutlookID = value;
                this.TriggerPropertyChanged("sOutlookID");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sEmail
        {
            get
            {
                return this.__sEmail;
            }
            set
            {
                this.__sEmail = value;
                this.TriggerPropertyChanged("sEmail");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sCC
        {
            get
            {
                return this.__sCC;
            }
            set
            {
                this.__sCC = value;
                this.TriggerPropertyChanged("sCC");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sBCC
        {
            get
            {
                return this.__sBCC;
            }
            set
            {
                this.__sBCC = value;
                this.TriggerPropertyChanged("sBCC");
            }
        }
        
        /// <summary>
        /// From sCaption onward the strings use WideString rather than Utf8String, and the
        /// serializer calls for these four fields switch to ReadWideString and WriteWideString to
        /// match.
        /// </summary>
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.WideString)]
        public virtual string sCaption
        {
            get
            {
                return this.__sCaption;
            }
            set
            {
                this.__sCaption = value;
                this.TriggerPropertyChanged("sCaption");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.WideString)]
        public virtual string sBody
        {
            get
            {
                return this.__sBody;
            }
            set
            {
                this.__sBody = value;
                this.TriggerPropertyChanged("sBody");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.WideString)]
        public virtual string cuAttachements
        {
            get
            {
                return this.__cuAttachements;
            }
            set
            {
                this.__cuAttachements = value;
                this.TriggerPropertyChanged("cuAttachements");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.WideString)]
        public virtual string cuParameters
        {
            get
            {
                return this.__cuParameters;
            }
            set
            {
                this.__cuParameters = value;
                this.TriggerPropertyChanged("cuParameters");
            }
        }
        
        /// <summary>
        /// Fills this instance from aSerializer by assigning each value through its property
        /// setter, so reading one record raises ten property-changed notifications, one per field.
        /// </summary>
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            // The true branch reads fields in declaration order; the else branch reads them in
            // case-insensitive alphabetical order by name. Each branch must match the same branch
            // of WriteComplex.
            if ((aSerializer.RecordStrictOrder == true))
            {
                this.idEmailID = aSerializer.ReadUtf8String("idEmailID");
                this.dtReceived = aSerializer.ReadDateTime("dtReceived");
                this.sOutlookID = aSerializer.ReadUtf8String("sOutlookID");
                this.sEmail = aSerializer.ReadUtf8String("sEmail");
                this.sCC = aSerializer.ReadUtf8String("sCC");
                this.sBCC = aSerializer.ReadUtf8String("sBCC");
                this.sCaption = aSerializer.ReadWideString("sCaption");
                this.sBody = aSerializer.ReadWideString("sBody");
                this.cuAttachements = aSerializer.ReadWideString("cuAttachements");
                this.cuParameters = aSerializer.ReadWideString("cuParameters");
            }
            else
            {
                // Alphabetical order with case ignored: sBCC comes before sBody because c sorts
                // before o, and sCaption comes before sCC because a sorts before c.
                this.cuAttachements = aSerializer.ReadWideString("cuAttachements");
                this.cuParameters = aSerializer.ReadWideString("cuParameters");
                this.dtReceived = aSerializer.ReadDateTime("dtReceived");
                this.idEmailID = aSerializer.ReadUtf8String("idEmailID");
                this.sBCC = aSerializer.ReadUtf8String("sBCC");
                this.sBody = aSerializer.ReadWideString("sBody");
                this.sCaption = aSerializer.ReadWideString("sCaption");
                this.sCC = aSerializer.ReadUtf8String("sCC");
                this.sEmail = aSerializer.ReadUtf8String("sEmail");
                this.sOutlookID = aSerializer.ReadUtf8String("sOutlookID");
            }
        }
        
        /// <summary>
        /// Mirror of ReadComplex with the same two branches, field order and typed call per field;
        /// it only reads the current property values and changes nothing on the instance.
        /// </summary>
        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if ((aSerializer.RecordStrictOrder == true))
            {
                aSerializer.WriteUtf8String("idEmailID", this.idEmailID);
                aSerializer.WriteDateTime("dtReceived", this.dtReceived);
                aSerializer.WriteUtf8String("sOutlookID", this.sOutlookID);
                aSerializer.WriteUtf8String("sEmail", this.sEmail);
                aSerializer.WriteUtf8String("sCC", this.sCC);
                aSerializer.WriteUtf8String("sBCC", this.sBCC);
                aSerializer.WriteWideString("sCaption", this.sCaption);
                aSerializer.WriteWideString("sBody", this.sBody);
                aSerializer.WriteWideString("cuAttachements", this.cuAttachements);
                aSerializer.WriteWideString("cuParameters", this.cuParameters);
            }
            else
            {
                // Must keep exactly the alphabetical sequence of ReadComplex's else branch, from
                // cuAttachements through sOutlookID.
                aSerializer.WriteWideString("cuAttachements", this.cuAttachements);
                aSerializer.WriteWideString("cuParameters", this.cuParameters);
                aSerializer.WriteDateTime("dtReceived", this.dtReceived);
                aSerializer.WriteUtf8String("idEmailID", this.idEmailID);
                aSerializer.WriteUtf8String("sBCC", this.sBCC);
                aSerializer.WriteWideString("sBody", this.sBody);
                aSerializer.WriteWideString("sCaption", this.sCaption);
                aSerializer.WriteUtf8String("sCC", this.sCC);
                aSerializer.WriteUtf8String("sEmail", this.sEmail);
                aSerializer.WriteUtf8String("sOutlookID", this.sOutlookID);
            }
        }
    }
    
    /// <summary>
    /// Tied to TEmailRec by the ActivatorClass entry in that type's RemotableAttribute.
    /// </summary>
    [RemObjects.SDK.ActivatorAttribute()]
    public class TEmailRec_Activator : RemObjects.SDK.TypeActivator
    {
        
        /// <summary>
        /// Returns a new TEmailRec with every field at its default: null strings and
        /// DateTime.MinValue for dtReceived.
        /// </summary>
        public override object CreateInstance()
        {
            return new TEmailRec();
        }
    }
    
    /// <summary>
    /// Ten string fields: nine stream as Utf8String, and only cuParameters streams as WideString.
    /// </summary>
    [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TCommunicationRec_Activator))]
    public class TCommunicationRec : RemObjects.SDK.Types.ComplexType
    {
        
        private string __sPhone;
        
        private string __sMobilePhone;
        
        private string __sPrivatePhone;
        
        private string __sPrivateFax;
        
        private string __sFax;
        
        private string __sEmail;
        
        private string __sPrivateEmail;
        
        private string __sSkype;
        
        private string __sWebsite;
        
        /// <summary>
        /// The only WideString field of this record; in the non-strict order it comes first because
        /// cu sorts before every name starting with s.
        /// </summary>
        private string __cuParameters;
        
        /// <summary>
        /// Every Utf8String property of this record follows the same pattern: the attribute,
        /// ReadUtf8String and WriteUtf8String must agree for each field.
        /// </summary>
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sPhone
        {
            get
            {
                return this.__sPhone;
            }
            set
            {
                this.__sPhone = value;
                this.TriggerPropertyChanged("sPhone");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sMobilePhone
        {
            get
            {
                return this.__sMobilePhone;
            }
            set
            {
                this.__sMobilePhone = value;
                this.TriggerPropertyChanged("sMobilePhone");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sPrivatePhone
        {
            get
            {
                return this.__sPrivatePhone;
            }
            set
            {
                this.__sPrivatePhone = value;
                this.TriggerPropertyChanged("sPrivatePhone");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sPrivateFax
        {
            get
            {
                return this.__sPrivateFax;
            }
            set
            {
                this.__sPrivateFax = value;
                this.TriggerPropertyChanged("sPrivateFax");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sFax
        {
            get
            {
                return this.__sFax;
            }
            set
            {
                this.__sFax = value;
                this.TriggerPropertyChanged("sFax");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sEmail
        {
            get
            {
                return this.__sEmail;
            }
            set
            {
                this.__sEmail = value;
                this.TriggerPropertyChanged("sEmail");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sPrivateEmail
        {
            get
            {
                return this.__sPrivateEmail;
            }
            set
            {
                this.__sPrivateEmail = value;
                this.TriggerPropertyChanged("sPrivateEmail");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sSkype
        {
            get
            {
                return this.__sSkype;
            }
            set
            {
                this.__sSkype = value;
                this.TriggerPropertyChanged("sSkype");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sWebsite
        {
            get
            {
                return this.__sWebsite;
            }
            set
            {
                this.__sWebsite = value;
                this.TriggerPropertyChanged("sWebsite");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.WideString)]
        public virtual string cuParameters
        {
            get
            {
                return this.__cuParameters;
            }
            set
            {
                this.__cuParameters = value;
                this.TriggerPropertyChanged("cuParameters");
            }
        }
        
        /// <summary>
        /// Assigns all ten strings through their setters, raising one notification per field. The
        /// strict branch runs from sPhone to cuParameters in declaration order.
        /// </summary>
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            // If this is false, the else branch takes the alphabetical order, which must match the
            // else branch of WriteComplex.
            if ((aSerializer.RecordStrictOrder == true))
            {
                this.sPhone = aSerializer.ReadUtf8String("sPhone");
                this.sMobilePhone = aSerializer.ReadUtf8String("sMobilePhone");
                this.sPrivatePhone = aSerializer.ReadUtf8String("sPrivatePhone");
                this.sPrivateFax = aSerializer.ReadUtf8String("sPrivateFax");
                this.sFax = aSerializer.ReadUtf8String("sFax");
                this.sEmail = aSerializer.ReadUtf8String("sEmail");
                this.sPrivateEmail = aSerializer.ReadUtf8String("sPrivateEmail");
                this.sSkype = aSerializer.ReadUtf8String("sSkype");
                this.sWebsite = aSerializer.ReadUtf8String("sWebsite");
                this.cuParameters = aSerializer.ReadWideString("cuParameters");
            }
            else
            {
                // The three sPrivate names sort by the letter that follows sPrivate: sPrivateEmail
                // (E), then sPrivateFax (F), then sPrivatePhone (P).
                this.cuParameters = aSerializer.ReadWideString("cuParameters");
                this.sEmail = aSerializer.ReadUtf8String("sEmail");
                this.sFax = aSerializer.ReadUtf8String("sFax");
                this.sMobilePhone = aSerializer.ReadUtf8String("sMobilePhone");
                this.sPhone = aSerializer.ReadUtf8String("sPhone");
                this.sPrivateEmail = aSerializer.ReadUtf8String("sPrivateEmail");
                this.sPrivateFax = aSerializer.ReadUtf8String("sPrivateFax");
                this.sPrivatePhone = aSerializer.ReadUtf8String("sPrivatePhone");
                this.sSkype = aSerializer.ReadUtf8String("sSkype");
                this.sWebsite = aSerializer.ReadUtf8String("sWebsite");
            }
        }
        
        /// <summary>
        /// Writes the same ten fields with the same calls, in the same order per branch, as
        /// ReadComplex reads them.
        /// </summary>
        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if ((aSerializer.RecordStrictOrder == true))
            {
                aSerializer.WriteUtf8String("sPhone", this.sPhone);
                aSerializer.WriteUtf8String("sMobilePhone", this.sMobilePhone);
                aSerializer.WriteUtf8String("sPrivatePhone", this.sPrivatePhone);
                aSerializer.WriteUtf8String("sPrivateFax", this.sPrivateFax);
                aSerializer.WriteUtf8String("sFax", this.sFax);
                aSerializer.WriteUtf8String("sEmail", this.sEmail);
                aSerializer.WriteUtf8String("sPrivateEmail", this.sPrivateEmail);
                aSerializer.WriteUtf8String("sSkype", this.sSkype);
                aSerializer.WriteUtf8String("sWebsite", this.sWebsite);
                aSerializer.WriteWideString("cuParameters", this.cuParameters);
            }
            else
            {
                // cuParameters leads here and trails in the strict branch, the largest shift
                // between the two orders in this record.
                aSerializer.WriteWideString("cuParameters", this.cuParameters);
                aSerializer.WriteUtf8String("sEmail", this.sEmail);
                aSerializer.WriteUtf8String("sFax", this.sFax);
                aSerializer.WriteUtf8String("sMobilePhone", this.sMobilePhone);
                aSerializer.WriteUtf8String("sPhone", this.sPhone);
                aSerializer.WriteUtf8String("sPrivateEmail", this.sPrivateEmail);
                aSerializer.WriteUtf8String("sPrivateFax", this.sPrivateFax);
                aSerializer.WriteUtf8String("sPrivatePhone", this.sPrivatePhone);
                aSerializer.WriteUtf8String("sSkype", this.sSkype);
                aSerializer.WriteUtf8String("sWebsite", this.sWebsite);
            }
        }
    }
    
    /// <summary>
    /// Tied to TCommunicationRec by the ActivatorClass entry in that type's RemotableAttribute.
    /// </summary>
    [RemObjects.SDK.ActivatorAttribute()]
    public class TCommunicationRec_Activator : RemObjects.SDK.TypeActivator
    {
        
        /// <summary>
        /// Returns a new TCommunicationRec whose ten strings are all null.
        /// </summary>
        public override object CreateInstance()
        {
            return new TCommunicationRec();
        }
    }
    
    /// <summary>
    /// Five-field record: two Utf8String ids followed by three WideString texts.
    /// </summary>
    [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TObjectRec_Activator))]
    public class TObjectRec : RemObjects.SDK.Types.ComplexType
    {
        
        /// <summary>
        /// Declared before idEntityID, so the strict order writes idTargetID first while the
        /// alphabetical order writes it second.
        /// </summary>
        private string __idTargetID;
        
        private string __idEntityID;
        
        private string __sName;
        
        private string __sAdditional;
        
        private string __cuParameters;
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string idTargetID
        {
            get
            {
                return this.__idTargetID;
            }
            set
            {
                this.__idTargetID = value;
                this.TriggerPropertyChanged("idTargetID");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string idEntityID
        {
            get
            {
                return this.__idEntityID;
            }
            set
            {
                this.__idEntityID = value;
                this.TriggerPropertyChanged("idEntityID");
            }
        }
        
        /// <summary>
        /// The sName in this record streams as WideString, unlike the Utf8String sName of
        /// TValueRec. Each record's own attribute and calls decide the encoding, not the name.
        /// </summary>
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.WideString)]
        public virtual string sName
        {
            get
            {
                return this.__sName;
            }
            set
            {
                this.__sName = value;
                this.TriggerPropertyChanged("sName");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.WideString)]
        public virtual string sAdditional
        {
            get
            {
                return this.__sAdditional;
            }
            set
            {
                this.__sAdditional = value;
                this.TriggerPropertyChanged("sAdditional");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.WideString)]
        public virtual string cuParameters
        {
            get
            {
                return this.__cuParameters;
            }
            set
            {
                this.__cuParameters = value;
                this.TriggerPropertyChanged("cuParameters");
            }
        }
        
        /// <summary>
        /// Reads the five fields through their setters, raising five notifications. Strict order
        /// runs idTargetID, idEntityID, sName, sAdditional, cuParameters.
        /// </summary>
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if ((aSerializer.RecordStrictOrder == true))
            {
                this.idTargetID = aSerializer.ReadUtf8String("idTargetID");
                this.idEntityID = aSerializer.ReadUtf8String("idEntityID");
                this.sName = aSerializer.ReadWideString("sName");
                this.sAdditional = aSerializer.ReadWideString("sAdditional");
                this.cuParameters = aSerializer.ReadWideString("cuParameters");
            }
            else
            {
                // Alphabetical order, worked: cuParameters, then idEntityID before idTargetID (E
                // before T), then sAdditional before sName (A before N).
                this.cuParameters = aSerializer.ReadWideString("cuParameters");
                this.idEntityID = aSerializer.ReadUtf8String("idEntityID");
                this.idTargetID = aSerializer.ReadUtf8String("idTargetID");
                this.sAdditional = aSerializer.ReadWideString("sAdditional");
                this.sName = aSerializer.ReadWideString("sName");
            }
        }
        
        /// <summary>
        /// Writes the five fields in the order and with the calls that ReadComplex reads them.
        /// </summary>
        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if ((aSerializer.RecordStrictOrder == true))
            {
                aSerializer.WriteUtf8String("idTargetID", this.idTargetID);
                aSerializer.WriteUtf8String("idEntityID", this.idEntityID);
                aSerializer.WriteWideString("sName", this.sName);
                aSerializer.WriteWideString("sAdditional", this.sAdditional);
                aSerializer.WriteWideString("cuParameters", this.cuParameters);
            }
            else
            {
                // Must match ReadComplex's else branch line for line, including the Utf8String
                // versus WideString choice per field.
                aSerializer.WriteWideString("cuParameters", this.cuParameters);
                aSerializer.WriteUtf8String("idEntityID", this.idEntityID);
                aSerializer.WriteUtf8String("idTargetID", this.idTargetID);
                aSerializer.WriteWideString("sAdditional", this.sAdditional);
                aSerializer.WriteWideString("sName", this.sName);
            }
        }
    }
    
    /// <summary>
    /// Tied to TObjectRec by the ActivatorClass entry in that type's RemotableAttribute.
    /// </summary>
    [RemObjects.SDK.ActivatorAttribute()]
    public class TObjectRec_Activator : RemObjects.SDK.TypeActivator
    {
        
        public override object CreateInstance()
        {
            // Returns a new TObjectRec with all five strings null.
            return new TObjectRec();
        }
    }
    
    /// <summary>
    /// Three-field record pairing a Utf8String sName with a value of any type, streamed as a
    /// Variant.
    /// </summary>
    [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TValueRec_Activator))]
    public class TValueRec : RemObjects.SDK.Types.ComplexType
    {
        
        private string __sName;
        
        /// <summary>
        /// Held as object, so any value can be stored here, and WriteVariant receives it as it
        /// stands.
        /// </summary>
        private object __vValue;
        
        private string __cuParameters;
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sName
        {
            get
            {
                return this.__sName;
            }
            set
            {
                this.__sName = value;
                this.TriggerPropertyChanged("sName");
            }
        }
        
        /// <summary>
        /// The Variant format is matched by ReadVariant and WriteVariant in both branches;
        /// replacing the object type with a concrete one would mean changing the attribute and both
        /// calls.
        /// </summary>
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Variant)]
        public virtual object vValue
        {
            get
            {
                return this.__vValue;
            }
            set
            {
                this.__vValue = value;
                this.TriggerPropertyChanged("vValue");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.WideString)]
        public virtual string cuParameters
        {
            get
            {
                return this.__cuParameters;
            }
            set
            {
                this.__cuParameters = value;
                this.TriggerPropertyChanged("cuParameters");
            }
        }
        
        /// <summary>
        /// Three reads, three notifications. The strict branch runs sName, vValue, cuParameters.
        /// </summary>
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if ((aSerializer.RecordStrictOrder == true))
            {
                this.sName = aSerializer.ReadUtf8String("sName");
                this.vValue = aSerializer.ReadVariant("vValue");
                this.cuParameters = aSerializer.ReadWideString("cuParameters");
            }
            else
            {
                // Alphabetical order puts cuParameters first; sName and vValue keep the same
                // relative order as in the strict branch.
                this.cuParameters = aSerializer.ReadWideString("cuParameters");
                this.sName = aSerializer.ReadUtf8String("sName");
                this.vValue = aSerializer.ReadVariant("vValue");
            }
        }
        
        /// <summary>
        /// Writes the same three fields, in the same order and with the same calls per branch, as
        /// ReadComplex.
        /// </summary>
        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if ((aSerializer.RecordStrictOrder == true))
            {
                aSerializer.WriteUtf8String("sName", this.sName);
                aSerializer.WriteVariant("vValue", this.vValue);
                aSerializer.WriteWideString("cuParameters", this.cuParameters);
            }
            else
            {
                // cuParameters moves from last to first, the only difference from the strict
                // branch.
                aSerializer.WriteWideString("cuParameters", this.cuParameters);
                aSerializer.WriteUtf8String("sName", this.sName);
                aSerializer.WriteVariant("vValue", this.vValue);
            }
        }
    }
    
    /// <summary>
    /// Tied to TValueRec by the ActivatorClass entry in that type's RemotableAttribute.
    /// </summary>
    [RemObjects.SDK.ActivatorAttribute()]
    public class TValueRec_Activator : RemObjects.SDK.TypeActivator
    {
        
        public override object CreateInstance()
        {
            // Returns a new TValueRec with sName, vValue and cuParameters all null.
            return new TValueRec();
        }
    }
    
    /// <summary>
    /// Ten fields mixing types: a long id, two DateTimes, an int, four Utf8String strings and two
    /// WideString strings. Each type has its own typed serializer call.
    /// </summary>
    [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TSyncObjectRec_Activator))]
    public class TSyncObjectRec : RemObjects.SDK.Types.ComplexType
    {
        
        /// <summary>
        /// Declared as long and serialized with ReadInt64 and WriteInt64; changing the field type
        /// means changing both calls as well.
        /// </summary>
        private long __idSyncObjectID;
        
        private string __idEntityTypeID;
        
        /// <summary>
        /// Both DateTime fields hold DateTime.MinValue until assigned, and they go through
        /// ReadDateTime and WriteDateTime.
        /// </summary>
        private System.DateTime __dtDataChanged;
        
        private System.DateTime __dtSchemaChanged;
        
        /// <summary>
        /// Declared as int and serialized with ReadInt32 and WriteInt32, so this field and the two
        /// calls must stay the same width.
        /// </summary>
        private int __iPosno;
        
        private string __sType;
        
        private string __sSyncDirection;
        
        private string __sTableName;
        
        private string __mCreateObject;
        
        private string __mDefinitions;
        
        /// <summary>
        /// No StreamAs attribute: non-string fields take their wire format from the typed
        /// serializer call, not from an attribute.
        /// </summary>
        public virtual long idSyncObjectID
        {
            get
            {
                return this.__idSyncObjectID;
            }
            set
            {
                this.__idSyncObjectID = value;
                this.TriggerPropertyChanged("idSyncObjectID");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string idEntityTypeID
        {
            get
            {
                return this.__idEntityTypeID;
            }
            set
            {
                this.__idEntityTypeID = value;
                this.TriggerPropertyChanged("idEntityTypeID");
            }
        }
        
        public virtual System.DateTime dtDataChanged
        {
            get
            {
                return this.__dtDataChanged;
            }
            set
            {
                this.__dtDataChanged = value;
                this.TriggerPropertyChanged("dtDataChanged");
            }
        }
        
        public virtual System.DateTime dtSchemaChanged
        {
            get
            {
                return this.__dtSchemaChanged;
            }
            set
            {
                this.__dtSchemaChanged = value;
                this.TriggerPropertyChanged("dtSchemaChanged");
            }
        }
        
        public virtual int iPosno
        {
            get
            {
                return this.__iPosno;
            }
            set
            {
                this.__iPosno = value;
                this.TriggerPropertyChanged("iPosno");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sType
        {
            get
            {
                return this.__sType;
            }
            set
            {
                this.__sType = value;
                this.TriggerPropertyChanged("sType");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sSyncDirection
        {
            get
            {
                return this.__sSyncDirection;
            }
            set
            {
                this.__sSyncDirection = value;
                this.TriggerPropertyChanged("sSyncDirection");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.Utf8String)]
        public virtual string sTableName
        {
            get
            {
                return this.__sTableName;
            }
            set
            {
                this.__sTableName = value;
                this.TriggerPropertyChanged("sTableName");
            }
        }
        
        /// <summary>
        /// mCreateObject and mDefinitions are the only WideString fields here; every other string
        /// of this record uses Utf8String.
        /// </summary>
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.WideString)]
        public virtual string mCreateObject
        {
            get
            {
                return this.__mCreateObject;
            }
            set
            {
                this.__mCreateObject = value;
                this.TriggerPropertyChanged("mCreateObject");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.WideString)]
        public virtual string mDefinitions
        {
            get
            {
                return this.__mDefinitions;
            }
            set
            {
                this.__mDefinitions = value;
                this.TriggerPropertyChanged("mDefinitions");
            }
        }
        
        /// <summary>
        /// Assigns all ten fields through their setters, raising ten notifications. The strict
        /// branch follows declaration order from idSyncObjectID to mDefinitions.
        /// </summary>
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            // The else branch below uses alphabetical order and must stay line for line in step
            // with WriteComplex's else branch.
            if ((aSerializer.RecordStrictOrder == true))
            {
                this.idSyncObjectID = aSerializer.ReadInt64("idSyncObjectID");
                this.idEntityTypeID = aSerializer.ReadUtf8String("idEntityTypeID");
                this.dtDataChanged = aSerializer.ReadDateTime("dtDataChanged");
                this.dtSchemaChanged = aSerializer.ReadDateTime("dtSchemaChanged");
                this.iPosno = aSerializer.ReadInt32("iPosno");
                this.sType = aSerializer.ReadUtf8String("sType");
                this.sSyncDirection = aSerializer.ReadUtf8String("sSyncDirection");
                this.sTableName = aSerializer.ReadUtf8String("sTableName");
                this.mCreateObject = aSerializer.ReadWideString("mCreateObject");
                this.mDefinitions = aSerializer.ReadWideString("mDefinitions");
            }
            else
            {
                // Alphabetical with case ignored: the dt fields come first. idEntityTypeID and
                // idSyncObjectID precede iPosno because d sorts before p, and the m fields fall
                // between iPosno and the s fields.
                this.dtDataChanged = aSerializer.ReadDateTime("dtDataChanged");
                this.dtSchemaChanged = aSerializer.ReadDateTime("dtSchemaChanged");
                this.idEntityTypeID = aSerializer.ReadUtf8String("idEntityTypeID");
                this.idSyncObjectID = aSerializer.ReadInt64("idSyncObjectID");
                this.iPosno = aSerializer.ReadInt32("iPosno");
                this.mCreateObject = aSerializer.ReadWideString("mCreateObject");
                this.mDefinitions = aSerializer.ReadWideString("mDefinitions");
                this.sSyncDirection = aSerializer.ReadUtf8String("sSyncDirection");
                this.sTableName = aSerializer.ReadUtf8String("sTableName");
                this.sType = aSerializer.ReadUtf8String("sType");
            }
        }
        
        /// <summary>
        /// Writes the same ten fields with the same typed calls as ReadComplex reads them, in the
        /// matching order for each branch.
        /// </summary>
        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            if ((aSerializer.RecordStrictOrder == true))
            {
                aSerializer.WriteInt64("idSyncObjectID", this.idSyncObjectID);
                aSerializer.WriteUtf8String("idEntityTypeID", this.idEntityTypeID);
                aSerializer.WriteDateTime("dtDataChanged", this.dtDataChanged);
                aSerializer.WriteDateTime("dtSchemaChanged", this.dtSchemaChanged);
                aSerializer.WriteInt32("iPosno", this.iPosno);
                aSerializer.WriteUtf8String("sType", this.sType);
                aSerializer.WriteUtf8String("sSyncDirection", this.sSyncDirection);
                aSerializer.WriteUtf8String("sTableName", this.sTableName);
                aSerializer.WriteWideString("mCreateObject", this.mCreateObject);
                aSerializer.WriteWideString("mDefinitions", this.mDefinitions);
            }
            else
            {
                // Must match ReadComplex's else branch, from dtDataChanged through sType, in both
                // order and typed call.
                aSerializer.WriteDateTime("dtDataChanged", this.dtDataChanged);
                aSerializer.WriteDateTime("dtSchemaChanged", this.dtSchemaChanged);
                aSerializer.WriteUtf8String("idEntityTypeID", this.idEntityTypeID);
                aSerializer.WriteInt64("idSyncObjectID", this.idSyncObjectID);
                aSerializer.WriteInt32("iPosno", this.iPosno);
                aSerializer.WriteWideString("mCreateObject", this.mCreateObject);
                aSerializer.WriteWideString("mDefinitions", this.mDefinitions);
                aSerializer.WriteUtf8String("sSyncDirection", this.sSyncDirection);
                aSerializer.WriteUtf8String("sTableName", this.sTableName);
                aSerializer.WriteUtf8String("sType", this.sType);
            }
        }
    }
    
    /// <summary>
    /// Tied to TSyncObjectRec by the ActivatorClass entry in that type's RemotableAttribute.
    /// </summary>
    [RemObjects.SDK.ActivatorAttribute()]
    public class TSyncObjectRec_Activator : RemObjects.SDK.TypeActivator
    {
        
        public override object CreateInstance()
        {
            // Returns a new TSyncObjectRec: zero for the long and int fields, DateTime.MinValue
            // for both dates, and null for all six strings.
            return new TSyncObjectRec();
        }
    }
}
