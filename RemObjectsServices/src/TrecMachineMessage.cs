/*
 * Holds a record made of an integer ID, a creation time, message and parameter text, a user ID and
 * three identifier strings, as a remotable complex type. Three strings stream as UTF-8 and three
 * as AnsiString, and each attribute matches the reader and writer calls for its field. ReadComplex
 * and WriteComplex choose declaration order or alphabetical-by-name order from the serializer's
 * RecordStrictOrder flag. Every setter raises a property-changed notification after storing its
 * value, and an activator class supplies empty instances.
 */
namespace RemObjectsServices {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  [RemotableAttribute(ActivatorClass=typeof(TrecMachineMessage_Activator))]
  public class TrecMachineMessage : ComplexType {
    
    /// <summary>
    /// An int with no StreamAs attribute, read and written with ReadInt32 and WriteInt32. It is 0
    /// until assigned.
    /// </summary>
    private int __iMachineMessageID;
    
    private System.DateTime __dtCreated;
    
    private string __sMessage;
    
    private string __sParameters;
    
    private string __sUserID;
    
    private string __sMachineIdentifierID;
    
    private string __sMachineTypeID;
    
    private string __sProductKey;
    
    public virtual int iMachineMessageID {
      get {
        return this.__iMachineMessageID;
      }
      set {
        this.__iMachineMessageID = value;
        this.TriggerPropertyChanged("iMachineMessageID");
      }
    }
    
    public virtual System.DateTime dtCreated {
      get {
        return this.__dtCreated;
      }
      set {
        this.__dtCreated = value;
        this.TriggerPropertyChanged("dtCreated");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string sMessage {
      get {
        return this.__sMessage;
      }
      set {
        this.__sMessage = value;
        this.TriggerPropertyChanged("sMessage");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string sParameters {
      get {
        return this.__sParameters;
      }
      set {
        this.__sParameters = value;
        this.TriggerPropertyChanged("sParameters");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string sUserID {
      get {
        return this.__sUserID;
      }
      set {
        this.__sUserID = value;
        this.TriggerPropertyChanged("sUserID");
      }
    }
    
    /// <summary>
    /// This field and the next two switch to AnsiString, and both branches use the Ansi reader and
    /// writer for them. The attribute and those four calls must change together.
    /// </summary>
    [StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string sMachineIdentifierID {
      get {
        return this.__sMachineIdentifierID;
      }
      set {
        this.__sMachineIdentifierID = value;
        this.TriggerPropertyChanged("sMachineIdentifierID");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string sMachineTypeID {
      get {
        return this.__sMachineTypeID;
      }
      set {
        this.__sMachineTypeID = value;
        this.TriggerPropertyChanged("sMachineTypeID");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string sProductKey {
      get {
        return this.__sProductKey;
      }
      set {
        this.__sProductKey = value;
        this.TriggerPropertyChanged("sProductKey");
      }
    }
    
    /// <summary>
    /// Both branches read all eight fields, but no field sits at the same position in both. For
    /// example, the first field read is iMachineMessageID in strict order and dtCreated otherwise.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.iMachineMessageID = aSerializer.ReadInt32("iMachineMessageID");
        this.dtCreated = aSerializer.ReadDateTime("dtCreated");
        this.sMessage = aSerializer.ReadUtf8String("sMessage");
        this.sParameters = aSerializer.ReadUtf8String("sParameters");
        this.sUserID = aSerializer.ReadUtf8String("sUserID");
        this.sMachineIdentifierID = aSerializer.ReadAnsiString("sMachineIdentifierID");
        this.sMachineTypeID = aSerializer.ReadAnsiString("sMachineTypeID");
        this.sProductKey = aSerializer.ReadAnsiString("sProductKey");
        return;
      }
      // Alphabetical order puts sMachineIdentifierID and sMachineTypeID before sMessage ("sMa"
      // sorts before "sMe"), and sProductKey before sUserID. This matches the non-strict branch of
      // WriteComplex line for line.
      this.dtCreated = aSerializer.ReadDateTime("dtCreated");
      this.iMachineMessageID = aSerializer.ReadInt32("iMachineMessageID");
      this.sMachineIdentifierID = aSerializer.ReadAnsiString("sMachineIdentifierID");
      this.sMachineTypeID = aSerializer.ReadAnsiString("sMachineTypeID");
      this.sMessage = aSerializer.ReadUtf8String("sMessage");
      this.sParameters = aSerializer.ReadUtf8String("sParameters");
      this.sProductKey = aSerializer.ReadAnsiString("sProductKey");
      this.sUserID = aSerializer.ReadUtf8String("sUserID");
    }
    
    /// <summary>
    /// Each field must use the same Int32, DateTime, UTF-8 or Ansi writer that ReadComplex uses to
    /// read it, or the value will not round-trip.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteInt32("iMachineMessageID", this.iMachineMessageID);
        aSerializer.WriteDateTime("dtCreated", this.dtCreated);
        aSerializer.WriteUtf8String("sMessage", this.sMessage);
        aSerializer.WriteUtf8String("sParameters", this.sParameters);
        aSerializer.WriteUtf8String("sUserID", this.sUserID);
        aSerializer.WriteAnsiString("sMachineIdentifierID", this.sMachineIdentifierID);
        aSerializer.WriteAnsiString("sMachineTypeID", this.sMachineTypeID);
        aSerializer.WriteAnsiString("sProductKey", this.sProductKey);
        return;
      }
      // Same order as the non-strict read branch: dtCreated, iMachineMessageID, then the six
      // strings sorted by name.
      aSerializer.WriteDateTime("dtCreated", this.dtCreated);
      aSerializer.WriteInt32("iMachineMessageID", this.iMachineMessageID);
      aSerializer.WriteAnsiString("sMachineIdentifierID", this.sMachineIdentifierID);
      aSerializer.WriteAnsiString("sMachineTypeID", this.sMachineTypeID);
      aSerializer.WriteUtf8String("sMessage", this.sMessage);
      aSerializer.WriteUtf8String("sParameters", this.sParameters);
      aSerializer.WriteAnsiString("sProductKey", this.sProductKey);
      aSerializer.WriteUtf8String("sUserID", this.sUserID);
    }
  }
  
  [ActivatorAttribute()]
  public class TrecMachineMessage_Activator : TypeActivator {
    
    /// <summary>
    /// Returns a new instance whose int is 0, whose DateTime is DateTime.MinValue and whose strings
    /// are null until assigned.
    /// </summary>
    public override object CreateInstance() {
      return new TrecMachineMessage();
    }
  }
}
