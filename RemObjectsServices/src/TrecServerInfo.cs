/*
 * Holds a server URL, server info, database and application names, parameters, an error text and a
 * validity timestamp as a remotable complex type. The URL and the database name stream as
 * AnsiString and the other four strings as WideString, and each attribute matches the reader and
 * writer calls for its field. ReadComplex and WriteComplex choose declaration order or
 * alphabetical order from the serializer's RecordStrictOrder flag and must stay mirror images.
 * Setters raise a property-changed notification after storing each value.
 */
namespace RemObjectsServices {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  [RemotableAttribute(ActivatorClass=typeof(TrecServerInfo_Activator))]
  public class TrecServerInfo : ComplexType {
    
    private string __sServerUrl;
    
    private string __sServerInfo;
    
    private string __sDatabaseName;
    
    private string __sApplicationName;
    
    private string __sParameters;
    
    private string __sError;
    
    private System.DateTime __dtValidUntil;
    
    [StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string sServerUrl {
      get {
        return this.__sServerUrl;
      }
      set {
        this.__sServerUrl = value;
        this.TriggerPropertyChanged("sServerUrl");
      }
    }
    
    /// <summary>
    /// WideString is used here and on three of the fields below. Changing it means changing the
    /// attribute and the ReadWideString and WriteWideString calls in both branches of both methods.
    /// </summary>
    [StreamAsAttribute(StreamingFormat.WideString)]
    public virtual string sServerInfo {
      get {
        return this.__sServerInfo;
      }
      set {
        this.__sServerInfo = value;
        this.TriggerPropertyChanged("sServerInfo");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.AnsiString)]
    public virtual string sDatabaseName {
      get {
        return this.__sDatabaseName;
      }
      set {
        this.__sDatabaseName = value;
        this.TriggerPropertyChanged("sDatabaseName");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.WideString)]
    public virtual string sApplicationName {
      get {
        return this.__sApplicationName;
      }
      set {
        this.__sApplicationName = value;
        this.TriggerPropertyChanged("sApplicationName");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.WideString)]
    public virtual string sParameters {
      get {
        return this.__sParameters;
      }
      set {
        this.__sParameters = value;
        this.TriggerPropertyChanged("sParameters");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.WideString)]
    public virtual string sError {
      get {
        return this.__sError;
      }
      set {
        this.__sError = value;
        this.TriggerPropertyChanged("sError");
      }
    }
    
    /// <summary>
    /// This field has no StreamAs attribute and goes through ReadDateTime and WriteDateTime. It
    /// holds DateTime.MinValue until assigned.
    /// </summary>
    public virtual System.DateTime dtValidUntil {
      get {
        return this.__dtValidUntil;
      }
      set {
        this.__dtValidUntil = value;
        this.TriggerPropertyChanged("dtValidUntil");
      }
    }
    
    public override void ReadComplex(Serializer aSerializer) {
      // Reads in declaration order, with the two Ansi fields at positions one and three and
      // dtValidUntil last. WriteComplex's strict branch writes exactly this sequence.
      if (aSerializer.RecordStrictOrder) {
        this.sServerUrl = aSerializer.ReadAnsiString("sServerUrl");
        this.sServerInfo = aSerializer.ReadWideString("sServerInfo");
        this.sDatabaseName = aSerializer.ReadAnsiString("sDatabaseName");
        this.sApplicationName = aSerializer.ReadWideString("sApplicationName");
        this.sParameters = aSerializer.ReadWideString("sParameters");
        this.sError = aSerializer.ReadWideString("sError");
        this.dtValidUntil = aSerializer.ReadDateTime("dtValidUntil");
        return;
      }
      // Reads alphabetically by name: dtValidUntil first, then sApplicationName through
      // sServerUrl. sServerInfo comes before sServerUrl because "I" sorts before "U".
      this.dtValidUntil = aSerializer.ReadDateTime("dtValidUntil");
      this.sApplicationName = aSerializer.ReadWideString("sApplicationName");
      this.sDatabaseName = aSerializer.ReadAnsiString("sDatabaseName");
      this.sError = aSerializer.ReadWideString("sError");
      this.sParameters = aSerializer.ReadWideString("sParameters");
      this.sServerInfo = aSerializer.ReadWideString("sServerInfo");
      this.sServerUrl = aSerializer.ReadAnsiString("sServerUrl");
    }
    
    /// <summary>
    /// Each field must be written with the same Ansi, Wide or DateTime writer that ReadComplex uses
    /// for it, and at the same position within each branch.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteAnsiString("sServerUrl", this.sServerUrl);
        aSerializer.WriteWideString("sServerInfo", this.sServerInfo);
        aSerializer.WriteAnsiString("sDatabaseName", this.sDatabaseName);
        aSerializer.WriteWideString("sApplicationName", this.sApplicationName);
        aSerializer.WriteWideString("sParameters", this.sParameters);
        aSerializer.WriteWideString("sError", this.sError);
        aSerializer.WriteDateTime("dtValidUntil", this.dtValidUntil);
        return;
      }
      // Mirrors the non-strict read order exactly, starting with dtValidUntil and ending with
      // sServerUrl.
      aSerializer.WriteDateTime("dtValidUntil", this.dtValidUntil);
      aSerializer.WriteWideString("sApplicationName", this.sApplicationName);
      aSerializer.WriteAnsiString("sDatabaseName", this.sDatabaseName);
      aSerializer.WriteWideString("sError", this.sError);
      aSerializer.WriteWideString("sParameters", this.sParameters);
      aSerializer.WriteWideString("sServerInfo", this.sServerInfo);
      aSerializer.WriteAnsiString("sServerUrl", this.sServerUrl);
    }
  }
  
  [ActivatorAttribute()]
  public class TrecServerInfo_Activator : TypeActivator {
    
    /// <summary>
    /// Returns an empty instance; no field is set until ReadComplex or a setter assigns it.
    /// </summary>
    public override object CreateInstance() {
      return new TrecServerInfo();
    }
  }
}
