/*
 * Holds an ETag, an expiration time, a registration ID and an array of tags as a remotable complex
 * type. The field names already sort alphabetically in declaration order, so both
 * RecordStrictOrder branches of ReadComplex and of WriteComplex use the same sequence. Setters
 * raise a property-changed notification after storing each value.
 */
namespace RemObjectsServices {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  [RemotableAttribute(ActivatorClass=typeof(TrecRegistrationDescription_Activator))]
  public class TrecRegistrationDescription : ComplexType {
    
    private string __ETag;
    
    private System.DateTime __ExpirationTime;
    
    private string __RegistrationId;
    
    /// <summary>
    /// Null until assigned; WriteComplex passes the array to the serializer as it stands.
    /// </summary>
    private string[] __Tags;
    
    [StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string ETag {
      get {
        return this.__ETag;
      }
      set {
        this.__ETag = value;
        this.TriggerPropertyChanged("ETag");
      }
    }
    
    public virtual System.DateTime ExpirationTime {
      get {
        return this.__ExpirationTime;
      }
      set {
        this.__ExpirationTime = value;
        this.TriggerPropertyChanged("ExpirationTime");
      }
    }
    
    [StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string RegistrationId {
      get {
        return this.__RegistrationId;
      }
      set {
        this.__RegistrationId = value;
        this.TriggerPropertyChanged("RegistrationId");
      }
    }
    
    /// <summary>
    /// The Utf8String format declared on the array is the same one passed to the generic Read and
    /// Write calls for Tags below.
    /// </summary>
    [StreamAsAttribute(StreamingFormat.Utf8String)]
    public virtual string[] Tags {
      get {
        return this.__Tags;
      }
      set {
        this.__Tags = value;
        this.TriggerPropertyChanged("Tags");
      }
    }
    
    public override void ReadComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        this.ETag = aSerializer.ReadUtf8String("ETag");
        this.ExpirationTime = aSerializer.ReadDateTime("ExpirationTime");
        this.RegistrationId = aSerializer.ReadUtf8String("RegistrationId");
        // string[] has no dedicated reader, so the generic Read receives the array type plus the
        // Utf8String format. Its object result is then cast back to string[].
        this.Tags = ((string[])(aSerializer.Read("Tags", typeof(string[]), StreamingFormat.Utf8String)));
        return;
      }
      // This branch is identical to the strict one because declaration order is already
      // alphabetical: ETag, ExpirationTime, RegistrationId, Tags. A new field named, say, Channel
      // would go first here but last in the strict branch.
      this.ETag = aSerializer.ReadUtf8String("ETag");
      this.ExpirationTime = aSerializer.ReadDateTime("ExpirationTime");
      this.RegistrationId = aSerializer.ReadUtf8String("RegistrationId");
      this.Tags = ((string[])(aSerializer.Read("Tags", typeof(string[]), StreamingFormat.Utf8String)));
    }
    
    /// <summary>
    /// Mirrors ReadComplex field for field, including the Utf8String format for Tags.
    /// </summary>
    public override void WriteComplex(Serializer aSerializer) {
      if (aSerializer.RecordStrictOrder) {
        aSerializer.WriteUtf8String("ETag", this.ETag);
        aSerializer.WriteDateTime("ExpirationTime", this.ExpirationTime);
        aSerializer.WriteUtf8String("RegistrationId", this.RegistrationId);
        aSerializer.Write("Tags", this.Tags, typeof(string[]), StreamingFormat.Utf8String);
        return;
      }
      aSerializer.WriteUtf8String("ETag", this.ETag);
      aSerializer.WriteDateTime("ExpirationTime", this.ExpirationTime);
      aSerializer.WriteUtf8String("RegistrationId", this.RegistrationId);
      aSerializer.Write("Tags", this.Tags, typeof(string[]), StreamingFormat.Utf8String);
    }
  }
  
  [ActivatorAttribute()]
  public class TrecRegistrationDescription_Activator : TypeActivator {
    
    public override object CreateInstance() {
      return new TrecRegistrationDescription();
    }
  }
}
