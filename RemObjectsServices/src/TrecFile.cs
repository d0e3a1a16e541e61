/*
 * Carries a name, a type string and a binary payload as a remotable complex type. The two strings
 * stream as AnsiString, and the payload goes through the serializer's generic Read and Write with
 * the Binary type. ReadComplex and WriteComplex share one field order per value of
 * RecordStrictOrder, and each setter raises a property-changed notification after storing its
 * value.
 */
namespace RemObjectsServices {
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  [RemotableAttribute(ActivatorClass=typeof(TrecFile_Activator))]
  public class TrecFile : ComplexType {
    
    private string __sName;
    
    private string __sType;
    
    /// <summary>
    /// Starts as null, and WriteComplex passes it to the serializer unchanged, with no check for a
    /// missing payload.
    /// </summary>
    private RemObjects.SDK.Types.Binary __bData;
    
    [StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string sName {
      get {
        return this.__sName;
      }
      set {
        this.__sName = value;
        this.TriggerPropertyChanged("sName");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string sType {
      get {
        return this.__sType;
      }
      set {
        this.__sType = value;
        this.TriggerPropertyChanged("sType");
      }
    }
    
    public virtual RemObjects.SDK.Types.Binary bData {
      get {
        return this.__bData;
      }
      set {
        this.__bData = value;
        this.TriggerPropertyChanged("bData");
      }
    }
    
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.sName = aSerializer.ReadAnsiString("sName");
        this.sType = aSerializer.ReadAnsiString("sType");
        // Binary has no dedicated reader here, so the generic Read is given the type and
        // StreamingFormat.Default. Its object result is then cast back to Binary.
        this.bData = ((RemObjects.SDK.Types.Binary)(aSerializer.Read("bData", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
        return;
      }
      // Non-strict order is alphabetical by name (bData, sName, sType), the same sequence the
      // non-strict branch of WriteComplex writes.
      this.bData = ((RemObjects.SDK.Types.Binary)(aSerializer.Read("bData", typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default)));
      this.sName = aSerializer.ReadAnsiString("sName");
      this.sType = aSerializer.ReadAnsiString("sType");
    }
    
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteAnsiString("sName", this.sName);
        aSerializer.WriteAnsiString("sType", this.sType);
        // Uses the same type and StreamingFormat.Default as the read. If either changes on one
        // side only, the payload no longer round-trips.
        aSerializer.Write("bData", this.bData, typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default);
        return;
      }
      aSerializer.Write("bData", this.bData, typeof(RemObjects.SDK.Types.Binary), StreamingFormat.Default);
      aSerializer.WriteAnsiString("sName", this.sName);
      aSerializer.WriteAnsiString("sType", this.sType);
    }
  }
  
  [ActivatorAttribute()]
  public class TrecFile_Activator : TypeActivator {
    
    public override object CreateInstance() {
      return new TrecFile();
    }
  }
}
