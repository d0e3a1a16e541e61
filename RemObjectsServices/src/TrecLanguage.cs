/*
 * Pairs an ID string and a Name string as a remotable complex type, both streamed as UTF-8, with
 * setters that raise a property-changed notification.
 */
namespace RemObjectsServices {
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  [RemotableAttribute(ActivatorClass=typeof(TrecLanguage_Activator))]
  public class TrecLanguage : ComplexType {
    
    private string __ID;
    
    private string __Name;
    
    [StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string ID {
      get {
        return this.__ID;
      }
      set {
        this.__ID = value;
        this.TriggerPropertyChanged("ID");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string Name {
      get {
        return this.__Name;
      }
      set {
        this.__Name = value;
        this.TriggerPropertyChanged("Name");
      }
    }
    
    /// <summary>
    /// ID precedes Name both alphabetically and in declaration, so the two RecordStrictOrder
    /// branches read the same sequence. A new field might still need a different position in each
    /// branch.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.ID = aSerializer.ReadUtf8String("ID");
        this.Name = aSerializer.ReadUtf8String("Name");
        return;
      }
      this.ID = aSerializer.ReadUtf8String("ID");
      this.Name = aSerializer.ReadUtf8String("Name");
    }
    
    /// <summary>
    /// Writes ID then Name in either branch, mirroring ReadComplex.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteUtf8String("ID", this.ID);
        aSerializer.WriteUtf8String("Name", this.Name);
        return;
      }
      aSerializer.WriteUtf8String("ID", this.ID);
      aSerializer.WriteUtf8String("Name", this.Name);
    }
  }
  
  [ActivatorAttribute()]
  public class TrecLanguage_Activator : TypeActivator {
    
    public override object CreateInstance() {
      return new TrecLanguage();
    }
  }
}
