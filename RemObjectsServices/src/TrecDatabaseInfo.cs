/*
 * Holds seven values (five text fields, an error text and a validity timestamp) as a remotable
 * complex type that the SDK serializer streams to and from a message. Each property setter stores
 * its value and then raises a property-changed notification, so ReadComplex, which assigns through
 * the properties, fires one notification per field. ReadComplex and WriteComplex each choose one
 * of two fixed field orders from the serializer's RecordStrictOrder flag. The two methods must
 * stay mirror images, or a round trip misreads fields. The companion activator class creates empty
 * instances.
 */
namespace RemObjectsServices {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  /// <summary>
  /// RemotableAttribute names TrecDatabaseInfo_Activator as the class that creates instances. No
  /// constructor sets any field, so a new instance holds null strings and DateTime.MinValue.
  /// </summary>
  [RemotableAttribute(ActivatorClass=typeof(TrecDatabaseInfo_Activator))]
  public class TrecDatabaseInfo : ComplexType {
    
    private string __fsDatabaseConnection;
    
    private string __fsDatabaseInfo;
    
    private string __fsDatabaseName;
    
    private string __fsApplicationName;
    
    private string __fsParameters;
    
    private string __fsError;
    
    private System.DateTime __fdtValidUntil;
    
    /// <summary>
    /// The Utf8String format declared here matches the ReadUtf8String and WriteUtf8String calls
    /// used for this field below. Changing one without the other leaves the attribute disagreeing
    /// with what is actually written.
    /// </summary>
    [StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string fsDatabaseConnection {
      get {
        return this.__fsDatabaseConnection;
      }
      set {
        this.__fsDatabaseConnection = value;
        this.TriggerPropertyChanged("fsDatabaseConnection");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string fsDatabaseInfo {
      get {
        return this.__fsDatabaseInfo;
      }
      set {
        this.__fsDatabaseInfo = value;
        this.TriggerPropertyChanged("fsDatabaseInfo");
      }
    }
    
    /// <summary>
    /// Only this field is streamed as AnsiString, with the Ansi reader and writer in both branches.
    /// A change of format has to touch the attribute and all four calls together.
    /// </summary>
    [StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string fsDatabaseName {
      get {
        return this.__fsDatabaseName;
      }
      set {
        this.__fsDatabaseName = value;
        this.TriggerPropertyChanged("fsDatabaseName");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string fsApplicationName {
      get {
        return this.__fsApplicationName;
      }
      set {
        this.__fsApplicationName = value;
        this.TriggerPropertyChanged("fsApplicationName");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string fsParameters {
      get {
        return this.__fsParameters;
      }
      set {
        this.__fsParameters = value;
        this.TriggerPropertyChanged("fsParameters");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string fsError {
      get {
        return this.__fsError;
      }
      set {
        this.__fsError = value;
        this.TriggerPropertyChanged("fsError");
      }
    }
    
    /// <summary>
    /// This field has no StreamAs attribute; ReadDateTime and WriteDateTime handle it in both
    /// orders.
    /// </summary>
    public virtual System.DateTime fdtValidUntil {
      get {
        return this.__fdtValidUntil;
      }
      set {
        this.__fdtValidUntil = value;
        this.TriggerPropertyChanged("fdtValidUntil");
      }
    }
    
    public override void ReadComplex(Serializer aSerializer) {
      // In strict order, fields are read in declaration order, which is exactly what WriteComplex
      // emits under the same flag. The early return stops the non-strict reads below from running
      // a second time.
      if (aSerializer.RecordStrictOrder) {
        this.fsDatabaseConnection = aSerializer.ReadUtf8String("fsDatabaseConnection");
        this.fsDatabaseInfo = aSerializer.ReadUtf8String("fsDatabaseInfo");
        this.fsDatabaseName = aSerializer.ReadAnsiString("fsDatabaseName");
        this.fsApplicationName = aSerializer.ReadUtf8String("fsApplicationName");
        this.fsParameters = aSerializer.ReadUtf8String("fsParameters");
        this.fsError = aSerializer.ReadUtf8String("fsError");
        this.fdtValidUntil = aSerializer.ReadDateTime("fdtValidUntil");
        return;
      }
      // Without strict order, fields are read alphabetically by name, from fdtValidUntil first to
      // fsParameters last. This matches the non-strict branch of WriteComplex.
      this.fdtValidUntil = aSerializer.ReadDateTime("fdtValidUntil");
      this.fsApplicationName = aSerializer.ReadUtf8String("fsApplicationName");
      this.fsDatabaseConnection = aSerializer.ReadUtf8String("fsDatabaseConnection");
      this.fsDatabaseInfo = aSerializer.ReadUtf8String("fsDatabaseInfo");
      this.fsDatabaseName = aSerializer.ReadAnsiString("fsDatabaseName");
      this.fsError = aSerializer.ReadUtf8String("fsError");
      this.fsParameters = aSerializer.ReadUtf8String("fsParameters");
    }
    
    /// <summary>
    /// Writes the same seven fields with the same per-field formats that ReadComplex reads. A new
    /// field must be added to both branches here and in ReadComplex, at matching positions.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteUtf8String("fsDatabaseConnection", this.fsDatabaseConnection);
        aSerializer.WriteUtf8String("fsDatabaseInfo", this.fsDatabaseInfo);
        aSerializer.WriteAnsiString("fsDatabaseName", this.fsDatabaseName);
        aSerializer.WriteUtf8String("fsApplicationName", this.fsApplicationName);
        aSerializer.WriteUtf8String("fsParameters", this.fsParameters);
        aSerializer.WriteUtf8String("fsError", this.fsError);
        aSerializer.WriteDateTime("fdtValidUntil", this.fdtValidUntil);
        return;
      }
      // This branch uses alphabetical order. A new field named, say, fsHost would go between
      // fsError and fsParameters here, but at its declaration position in the strict branch.
      aSerializer.WriteDateTime("fdtValidUntil", this.fdtValidUntil);
      aSerializer.WriteUtf8String("fsApplicationName", this.fsApplicationName);
      aSerializer.WriteUtf8String("fsDatabaseConnection", this.fsDatabaseConnection);
      aSerializer.WriteUtf8String("fsDatabaseInfo", this.fsDatabaseInfo);
      aSerializer.WriteAnsiString("fsDatabaseName", this.fsDatabaseName);
      aSerializer.WriteUtf8String("fsError", this.fsError);
      aSerializer.WriteUtf8String("fsParameters", this.fsParameters);
    }
  }
  
  [ActivatorAttribute()]
  public class TrecDatabaseInfo_Activator : TypeActivator {
    
    /// <summary>
    /// Returns a new, empty instance whose fields are populated only once ReadComplex or the
    /// setters assign them.
    /// </summary>
    public override object CreateInstance() {
      return new TrecDatabaseInfo();
    }
  }
}
