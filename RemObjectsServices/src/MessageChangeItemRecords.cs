/*
 * Defines three record types exchanged through the remoting serializer: a message record, a change
 * record that holds old and new values as variants, and a three-string item record. Each record
 * keeps its values in private fields behind virtual properties whose setters raise a change
 * notification. ReadComplex and WriteComplex stream each record one field at a time, using one of
 * two field orders chosen by the serializer. Each record's Remotable attribute names an activator,
 * which returns an empty instance that the library can then fill.
 */
namespace RemObjectsServices {
	//---------------------------------------------------------------------------
	[RemObjects.SDK.Remotable(ActivatorClass=typeof(TMessageRec_Activator ))]
	public class TMessageRec : RemObjects.SDK.Types.ComplexType {
		/// <summary>
		/// Until they are set, the string fields are null, iPriority is 0 and dtChanged is
		/// DateTime.MinValue; WriteComplex streams these values unchanged.
		/// </summary>
		private string __idCreatorID;
		private string __idTargetID;
		private string __idEntityTypeID;
		private int __iPriority;
		private System.DateTime __dtChanged;
		private string __sType;
		private string __sMessage;
		private string __sCaption;
		private string __sNotes;
		private string __sDefinition;
		private string __cuParameters;
		/// <summary>
		/// Each string property's StreamAs format must match the Read/Write call used for it below:
		/// the three ids and sType use UTF-8, and sMessage, sCaption, sNotes, sDefinition and
		/// cuParameters use wide strings.
		/// </summary>
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.UTF8String)]
		public virtual string idCreatorID {
			get { return __idCreatorID; }
			// Every setter raises TriggerPropertyChanged with the property name, even when the
			// value is unchanged. Because ReadComplex assigns through these setters, reading one
			// record raises eleven notifications.
			set { __idCreatorID = value; TriggerPropertyChanged("idCreatorID"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.UTF8String)]
		public virtual string idTargetID {
			get { return __idTargetID; }
			set { __idTargetID = value; TriggerPropertyChanged("idTargetID"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.UTF8String)]
		public virtual string idEntityTypeID {
			get { return __idEntityTypeID; }
			set { __idEntityTypeID = value; TriggerPropertyChanged("idEntityTypeID"); }
		}
		/// <summary>
		/// iPriority and dtChanged carry no StreamAs attribute; they go through
		/// ReadInt32/WriteInt32 and ReadDateTime/WriteDateTime.
		/// </summary>
		public virtual int iPriority {
			get { return __iPriority; }
			set { __iPriority = value; TriggerPropertyChanged("iPriority"); }
		}
		public virtual System.DateTime dtChanged {
			get { return __dtChanged; }
			set { __dtChanged = value; TriggerPropertyChanged("dtChanged"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.UTF8String)]
		public virtual string sType {
			get { return __sType; }
			set { __sType = value; TriggerPropertyChanged("sType"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.WideString)]
		public virtual string sMessage {
			get { return __sMessage; }
			set { __sMessage = value; TriggerPropertyChanged("sMessage"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.WideString)]
		public virtual string sCaption {
			get { return __sCaption; }
			set { __sCaption = value; TriggerPropertyChanged("sCaption"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.WideString)]
		public virtual string sNotes {
			get { return __sNotes; }
			set { __sNotes = value; TriggerPropertyChanged("sNotes"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.WideString)]
		public virtual string sDefinition {
			get { return __sDefinition; }
			set { __sDefinition = value; TriggerPropertyChanged("sDefinition"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.WideString)]
		public virtual string cuParameters {
			get { return __cuParameters; }
			set { __cuParameters = value; TriggerPropertyChanged("cuParameters"); }
		}
		/// <summary>
		/// Fills the record from the serializer in one of two field orders, chosen by
		/// RecordStrictOrder; each branch reads fields in the same order and with the same formats
		/// as the matching branch of WriteComplex.
		/// </summary>
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				// Strict order follows declaration order, from idCreatorID through cuParameters.
				this.idCreatorID = aSerializer.ReadUtf8String("idCreatorID");
				this.idTargetID = aSerializer.ReadUtf8String("idTargetID");
				this.idEntityTypeID = aSerializer.ReadUtf8String("idEntityTypeID");
				this.iPriority = aSerializer.ReadInt32("iPriority");
				this.dtChanged = aSerializer.ReadDateTime("dtChanged");
				this.sType = aSerializer.ReadUtf8String("sType");
				this.sMessage = aSerializer.ReadWideString("sMessage");
				this.sCaption = aSerializer.ReadWideString("sCaption");
				this.sNotes = aSerializer.ReadWideString("sNotes");
				this.sDefinition = aSerializer.ReadWideString("sDefinition");
				this.cuParameters = aSerializer.ReadWideString("cuParameters");
			}
			else {
				// This order sorts names alphabetically, ignoring case: cuParameters, dtChanged,
				// idCreatorID, idEntityTypeID, idTargetID, iPriority, then the s fields ending
				// with sType. For example, idTargetID comes before iPriority because d sorts
				// before p. A new field must be added to its sorted slot here and in WriteComplex.
				this.cuParameters = aSerializer.ReadWideString("cuParameters");
				this.dtChanged = aSerializer.ReadDateTime("dtChanged");
				this.idCreatorID = aSerializer.ReadUtf8String("idCreatorID");
				this.idEntityTypeID = aSerializer.ReadUtf8String("idEntityTypeID");
				this.idTargetID = aSerializer.ReadUtf8String("idTargetID");
				this.iPriority = aSerializer.ReadInt32("iPriority");
				this.sCaption = aSerializer.ReadWideString("sCaption");
				this.sDefinition = aSerializer.ReadWideString("sDefinition");
				this.sMessage = aSerializer.ReadWideString("sMessage");
				this.sNotes = aSerializer.ReadWideString("sNotes");
				this.sType = aSerializer.ReadUtf8String("sType");
			}
		}
		/// <summary>
		/// Mirrors ReadComplex: same branch condition, same order within each branch, same format
		/// per field, so a writer and a reader with the same RecordStrictOrder setting agree field
		/// by field.
		/// </summary>
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				// Declaration order; cuParameters is written last here.
				aSerializer.WriteUtf8String("idCreatorID", this.idCreatorID);
				aSerializer.WriteUtf8String("idTargetID", this.idTargetID);
				aSerializer.WriteUtf8String("idEntityTypeID", this.idEntityTypeID);
				aSerializer.WriteInt32("iPriority", this.iPriority);
				aSerializer.WriteDateTime("dtChanged", this.dtChanged);
				aSerializer.WriteUtf8String("sType", this.sType);
				aSerializer.WriteWideString("sMessage", this.sMessage);
				aSerializer.WriteWideString("sCaption", this.sCaption);
				aSerializer.WriteWideString("sNotes", this.sNotes);
				aSerializer.WriteWideString("sDefinition", this.sDefinition);
				aSerializer.WriteWideString("cuParameters", this.cuParameters);
			}
			else {
				// Alphabetical order, matching the second branch of ReadComplex.
				aSerializer.WriteWideString("cuParameters", this.cuParameters);
				aSerializer.WriteDateTime("dtChanged", this.dtChanged);
				aSerializer.WriteUtf8String("idCreatorID", this.idCreatorID);
				aSerializer.WriteUtf8String("idEntityTypeID", this.idEntityTypeID);
				aSerializer.WriteUtf8String("idTargetID", this.idTargetID);
				aSerializer.WriteInt32("iPriority", this.iPriority);
				aSerializer.WriteWideString("sCaption", this.sCaption);
				aSerializer.WriteWideString("sDefinition", this.sDefinition);
				aSerializer.WriteWideString("sMessage", this.sMessage);
				aSerializer.WriteWideString("sNotes", this.sNotes);
				aSerializer.WriteUtf8String("sType", this.sType);
			}
		}
	}
	
	/// <summary>
	/// Named by TMessageRec's Remotable attribute; returns a new record with every field at its
	/// default.
	/// </summary>
	[RemObjects.SDK.Activator]
	public class TMessageRec_Activator : RemObjects.SDK.TypeActivator {
		public override object CreateInstance() {
			return new TMessageRec();
		}
	}
	//---------------------------------------------------------------------------
	[RemObjects.SDK.Remotable(ActivatorClass=typeof(TSyncChangeRec_Activator ))]
	public class TSyncChangeRec : RemObjects.SDK.Types.ComplexType {
		/// <summary>
		/// The record number is a 64-bit integer streamed with ReadInt64/WriteInt64. All other ids
		/// and the status and message texts are UTF-8 strings, and only cuParameters is a wide
		/// string.
		/// </summary>
		private long __idChangedRecordID;
		private string __idEntityTypeID;
		private string __idEmployeeID;
		private string __idTargetID;
		private System.DateTime __dtChanged;
		private string __sFieldName;
		private string __sEditType;
		private string __sResultStatus;
		private string __sResultMessage;
		/// <summary>
		/// Old and new values are typed as object and streamed with ReadVariant/WriteVariant, so
		/// their runtime type depends on what the variant reader returns, not on this record.
		/// </summary>
		private object __vNewValue;
		private object __vOldValue;
		private string __cuParameters;
		/// <summary>
		/// idChangedRecordID and dtChanged have no StreamAs attribute and use the 64-bit integer
		/// and date-time calls.
		/// </summary>
		public virtual long idChangedRecordID {
			get { return __idChangedRecordID; }
			set { __idChangedRecordID = value; TriggerPropertyChanged("idChangedRecordID"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.UTF8String)]
		public virtual string idEntityTypeID {
			get { return __idEntityTypeID; }
			set { __idEntityTypeID = value; TriggerPropertyChanged("idEntityTypeID"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.UTF8String)]
		public virtual string idEmployeeID {
			get { return __idEmployeeID; }
			set { __idEmployeeID = value; TriggerPropertyChanged("idEmployeeID"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.UTF8String)]
		public virtual string idTargetID {
			get { return __idTargetID; }
			set { __idTargetID = value; TriggerPropertyChanged("idTargetID"); }
		}
		public virtual System.DateTime dtChanged {
			get { return __dtChanged; }
			set { __dtChanged = value; TriggerPropertyChanged("dtChanged"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.UTF8String)]
		public virtual string sFieldName {
			get { return __sFieldName; }
			set { __sFieldName = value; TriggerPropertyChanged("sFieldName"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.UTF8String)]
		public virtual string sEditType {
			get { return __sEditType; }
			set { __sEditType = value; TriggerPropertyChanged("sEditType"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.UTF8String)]
		public virtual string sResultStatus {
			get { return __sResultStatus; }
			set { __sResultStatus = value; TriggerPropertyChanged("sResultStatus"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.UTF8String)]
		public virtual string sResultMessage {
			get { return __sResultMessage; }
			set { __sResultMessage = value; TriggerPropertyChanged("sResultMessage"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Variant)]
		public virtual object vNewValue {
			get { return __vNewValue; }
			set { __vNewValue = value; TriggerPropertyChanged("vNewValue"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Variant)]
		public virtual object vOldValue {
			get { return __vOldValue; }
			set { __vOldValue = value; TriggerPropertyChanged("vOldValue"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.WideString)]
		public virtual string cuParameters {
			get { return __cuParameters; }
			set { __cuParameters = value; TriggerPropertyChanged("cuParameters"); }
		}
		/// <summary>
		/// Same two-order scheme as TMessageRec: the strict branch follows declaration order with
		/// cuParameters last, and the other branch is alphabetical with cuParameters first and
		/// vOldValue last.
		/// </summary>
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				// Declaration order, from idChangedRecordID through cuParameters, as WriteComplex
				// writes it.
				this.idChangedRecordID = aSerializer.ReadInt64("idChangedRecordID");
				this.idEntityTypeID = aSerializer.ReadUtf8String("idEntityTypeID");
				this.idEmployeeID = aSerializer.ReadUtf8String("idEmployeeID");
				this.idTargetID = aSerializer.ReadUtf8String("idTargetID");
				this.dtChanged = aSerializer.ReadDateTime("dtChanged");
				this.sFieldName = aSerializer.ReadUtf8String("sFieldName");
				this.sEditType = aSerializer.ReadUtf8String("sEditType");
				this.sResultStatus = aSerializer.ReadUtf8String("sResultStatus");
				this.sResultMessage = aSerializer.ReadUtf8String("sResultMessage");
				this.vNewValue = aSerializer.ReadVariant("vNewValue");
				this.vOldValue = aSerializer.ReadVariant("vOldValue");
				this.cuParameters = aSerializer.ReadWideString("cuParameters");
			}
			else {
				// Alphabetically, idChangedRecordID precedes idEmployeeID (c before e), sEditType
				// precedes sFieldName, sResultMessage precedes sResultStatus, and the two variants
				// come last.
				this.cuParameters = aSerializer.ReadWideString("cuParameters");
				this.dtChanged = aSerializer.ReadDateTime("dtChanged");
				this.idChangedRecordID = aSerializer.ReadInt64("idChangedRecordID");
				this.idEmployeeID = aSerializer.ReadUtf8String("idEmployeeID");
				this.idEntityTypeID = aSerializer.ReadUtf8String("idEntityTypeID");
				this.idTargetID = aSerializer.ReadUtf8String("idTargetID");
				this.sEditType = aSerializer.ReadUtf8String("sEditType");
				this.sFieldName = aSerializer.ReadUtf8String("sFieldName");
				this.sResultMessage = aSerializer.ReadUtf8String("sResultMessage");
				this.sResultStatus = aSerializer.ReadUtf8String("sResultStatus");
				this.vNewValue = aSerializer.ReadVariant("vNewValue");
				this.vOldValue = aSerializer.ReadVariant("vOldValue");
			}
		}
		/// <summary>
		/// Must stay in step with ReadComplex branch by branch; if a write is moved without moving
		/// the matching read, a serializer that reads by position puts values into the wrong
		/// properties.
		/// </summary>
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				// Declaration order, ending with the two variants and then cuParameters.
				aSerializer.WriteInt64("idChangedRecordID", this.idChangedRecordID);
				aSerializer.WriteUtf8String("idEntityTypeID", this.idEntityTypeID);
				aSerializer.WriteUtf8String("idEmployeeID", this.idEmployeeID);
				aSerializer.WriteUtf8String("idTargetID", this.idTargetID);
				aSerializer.WriteDateTime("dtChanged", this.dtChanged);
				aSerializer.WriteUtf8String("sFieldName", this.sFieldName);
				aSerializer.WriteUtf8String("sEditType", this.sEditType);
				aSerializer.WriteUtf8String("sResultStatus", this.sResultStatus);
				aSerializer.WriteUtf8String("sResultMessage", this.sResultMessage);
				aSerializer.WriteVariant("vNewValue", this.vNewValue);
				aSerializer.WriteVariant("vOldValue", this.vOldValue);
				aSerializer.WriteWideString("cuParameters", this.cuParameters);
			}
			else {
				// Alphabetical order, matching the second branch of ReadComplex.
				aSerializer.WriteWideString("cuParameters", this.cuParameters);
				aSerializer.WriteDateTime("dtChanged", this.dtChanged);
				aSerializer.WriteInt64("idChangedRecordID", this.idChangedRecordID);
				aSerializer.WriteUtf8String("idEmployeeID", this.idEmployeeID);
				aSerializer.WriteUtf8String("idEntityTypeID", this.idEntityTypeID);
				aSerializer.WriteUtf8String("idTargetID", this.idTargetID);
				aSerializer.WriteUtf8String("sEditType", this.sEditType);
				aSerializer.WriteUtf8String("sFieldName", this.sFieldName);
				aSerializer.WriteUtf8String("sResultMessage", this.sResultMessage);
				aSerializer.WriteUtf8String("sResultStatus", this.sResultStatus);
				aSerializer.WriteVariant("vNewValue", this.vNewValue);
				aSerializer.WriteVariant("vOldValue", this.vOldValue);
			}
		}
	}
	
	/// <summary>
	/// Named by TSyncChangeRec's Remotable attribute; returns an empty change record with both
	/// variant values null.
	/// </summary>
	[RemObjects.SDK.Activator]
	public class TSyncChangeRec_Activator : RemObjects.SDK.TypeActivator {
		public override object CreateInstance() {
			return new TSyncChangeRec();
		}
	}
	//---------------------------------------------------------------------------
	[RemObjects.SDK.Remotable(ActivatorClass=typeof(TItemRec_Activator ))]
	public class TItemRec : RemObjects.SDK.Types.ComplexType {
		/// <summary>
		/// sItem is UTF-8; sDefinition and cuParameters are wide strings, and the StreamAs
		/// attributes below state the same formats.
		/// </summary>
		private string __sItem;
		private string __sDefinition;
		private string __cuParameters;
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.UTF8String)]
		public virtual string sItem {
			get { return __sItem; }
			set { __sItem = value; TriggerPropertyChanged("sItem"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.WideString)]
		public virtual string sDefinition {
			get { return __sDefinition; }
			set { __sDefinition = value; TriggerPropertyChanged("sDefinition"); }
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.WideString)]
		public virtual string cuParameters {
			get { return __cuParameters; }
			set { __cuParameters = value; TriggerPropertyChanged("cuParameters"); }
		}
		/// <summary>
		/// Strict order is sItem, sDefinition, cuParameters; the other branch reverses it, which is
		/// also the alphabetical order cuParameters, sDefinition, sItem.
		/// </summary>
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				this.sItem = aSerializer.ReadUtf8String("sItem");
				this.sDefinition = aSerializer.ReadWideString("sDefinition");
				this.cuParameters = aSerializer.ReadWideString("cuParameters");
			}
			else {
				this.cuParameters = aSerializer.ReadWideString("cuParameters");
				this.sDefinition = aSerializer.ReadWideString("sDefinition");
				this.sItem = aSerializer.ReadUtf8String("sItem");
			}
		}
		/// <summary>
		/// Writes in the same two orders and formats as ReadComplex.
		/// </summary>
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteUtf8String("sItem", this.sItem);
				aSerializer.WriteWideString("sDefinition", this.sDefinition);
				aSerializer.WriteWideString("cuParameters", this.cuParameters);
			}
			else {
				aSerializer.WriteWideString("cuParameters", this.cuParameters);
				aSerializer.WriteWideString("sDefinition", this.sDefinition);
				aSerializer.WriteUtf8String("sItem", this.sItem);
			}
		}
	}
	
	/// <summary>
	/// Named by TItemRec's Remotable attribute; returns an item with all three strings null.
	/// </summary>
	[RemObjects.SDK.Activator]
	public class TItemRec_Activator : RemObjects.SDK.TypeActivator {
		public override object CreateInstance() {
			return new TItemRec();
		}
	}
	//---------------------------------------------------------------------------
}
