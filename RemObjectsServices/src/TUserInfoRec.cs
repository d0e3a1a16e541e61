/*
 * Defines six remotable record types, each a RemObjects SDK ComplexType. Each type is paired with
 * a TypeActivator that returns a new, empty instance. Every property keeps a private backing field
 * and calls TriggerPropertyChanged on each set. WriteComplex pushes every field into the
 * Serializer, and ReadComplex pulls the fields back through the setters, so reading a record fires
 * one change notification per field. Both methods choose between two field orders using
 * aSerializer.RecordStrictOrder: declaration order when it is true, and field names sorted
 * alphabetically ignoring case when it is false. In every type, each Read call uses the same name
 * key, encoding and position as its matching Write call.
 */
namespace RemObjectsServices {
using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;

/// <summary>
/// Holds five strings: UserID and SessionID travel as UTF-8, and UserName, UserLogon and
/// cuParameters travel as wide strings. ActivatorClass links the type to TUserInfoRec_Activator
/// below.
/// </summary>
[Remotable(ActivatorClass = typeof(TUserInfoRec_Activator))]
public class TUserInfoRec : ComplexType {
  /// <summary>
  /// Only the UserID setter writes this field, so every change, including one made by ReadComplex,
  /// passes through TriggerPropertyChanged.
  /// </summary>
  private string __UserID;
  /// <summary>
  /// StreamAs marks this value as UTF-8. ReadComplex and WriteComplex match that by using
  /// ReadUtf8String and WriteUtf8String for it, and both must change together with this attribute.
  /// </summary>
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string UserID {
    get => __UserID;
    // The setter fires on every assignment, even when the new value equals the old one. The string
    // passed must be kept equal to the property name if the property is renamed.
    set {
      __UserID = value;
      TriggerPropertyChanged("UserID");
    }
  }

  private string __UserName;
  /// <summary>
  /// Marked as a wide string, so the Read/Write calls for UserName use the Wide variants.
  /// </summary>
  [StreamAs(StreamingFormat.WideString)]
  public virtual string UserName {
    get => __UserName;
    set {
      __UserName = value;
      TriggerPropertyChanged("UserName");
    }
  }

  private string __UserLogon;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string UserLogon {
    get => __UserLogon;
    set {
      __UserLogon = value;
      TriggerPropertyChanged("UserLogon");
    }
  }

  private string __SessionID;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string SessionID {
    get => __SessionID;
    set {
      __SessionID = value;
      TriggerPropertyChanged("SessionID");
    }
  }

  private string __cuParameters;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string cuParameters {
    get => __cuParameters;
    set {
      __cuParameters = value;
      TriggerPropertyChanged("cuParameters");
    }
  }

  /// <summary>
  /// Fills the record from aSerializer by assigning through the setters. With RecordStrictOrder
  /// true, fields are read in declaration order. Otherwise they are read sorted by name ignoring
  /// case: cuParameters, SessionID, UserID, UserLogon, UserName.
  /// </summary>
  public override void ReadComplex(Serializer aSerializer) {
    if (aSerializer.RecordStrictOrder) {
      this.UserID = aSerializer.ReadUtf8String("UserID");
      this.UserName = aSerializer.ReadWideString("UserName");
      this.UserLogon = aSerializer.ReadWideString("UserLogon");
      this.SessionID = aSerializer.ReadUtf8String("SessionID");
      this.cuParameters = aSerializer.ReadWideString("cuParameters");
    }
    else {
      // cuParameters comes first because c precedes s and u once case is ignored; an ordinal sort
      // would put it last, behind the capital letters.
      this.cuParameters = aSerializer.ReadWideString("cuParameters");
      this.SessionID = aSerializer.ReadUtf8String("SessionID");
      this.UserID = aSerializer.ReadUtf8String("UserID");
      this.UserLogon = aSerializer.ReadWideString("UserLogon");
      this.UserName = aSerializer.ReadWideString("UserName");
    }
  }

  /// <summary>
  /// Writes each field with the same key and encoding that ReadComplex uses, in the same two
  /// orders. A field added to the type needs a line in all four branches at the matching position.
  /// </summary>
  public override void WriteComplex(Serializer aSerializer) {
    if (aSerializer.RecordStrictOrder) {
      aSerializer.WriteUtf8String("UserID", this.UserID);
      aSerializer.WriteWideString("UserName", this.UserName);
      aSerializer.WriteWideString("UserLogon", this.UserLogon);
      aSerializer.WriteUtf8String("SessionID", this.SessionID);
      aSerializer.WriteWideString("cuParameters", this.cuParameters);
    }
    else {
      // This branch mirrors the name-sorted read order exactly.
      aSerializer.WriteWideString("cuParameters", this.cuParameters);
      aSerializer.WriteUtf8String("SessionID", this.SessionID);
      aSerializer.WriteUtf8String("UserID", this.UserID);
      aSerializer.WriteWideString("UserLogon", this.UserLogon);
      aSerializer.WriteWideString("UserName", this.UserName);
    }
  }
  }

  [Activator]
  public class TUserInfoRec_Activator : TypeActivator {
  public override object CreateInstance() {
    // Returns a record whose five strings are null until ReadComplex or the setters supply values.
    return new TUserInfoRec();
  }
  }

  /// <summary>
  /// Carries fifteen fields: ten strings, two booleans, one Int32 and two DateTime values. Only the
  /// strings have StreamAs attributes.
  /// </summary>
  [Remotable(ActivatorClass = typeof(TCalendarRec_Activator))]
  public class TCalendarRec : ComplexType {
  /// <summary>
  /// UTF-8 identifier field, read and written with the Utf8 calls.
  /// </summary>
  private string __idActionID;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string idActionID {
    get => __idActionID;
    set {
      __idActionID = value;
      TriggerPropertyChanged("idActionID");
    }
  }

  private string __idEmployeeID;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string idEmployeeID {
    get => __idEmployeeID;
    set {
      __idEmployeeID = value;
      TriggerPropertyChanged("idEmployeeID");
    }
  }

  /// <summary>
  /// Value types such as this bool have no StreamAs attribute; the typed ReadBoolean and
  /// WriteBoolean calls alone decide their wire form.
  /// </summary>
  private bool __bDone;
  public virtual bool bDone {
    get => __bDone;
    set {
      __bDone = value;
      TriggerPropertyChanged("bDone");
    }
  }

  private bool __bTimeless;
  public virtual bool bTimeless {
    get => __bTimeless;
    set {
      __bTimeless = value;
      TriggerPropertyChanged("bTimeless");
    }
  }

  /// <summary>
  /// Travels through ReadInt32 and WriteInt32.
  /// </summary>
  private int __iType;
  public virtual int iType {
    get => __iType;
    set {
      __iType = value;
      TriggerPropertyChanged("iType");
    }
  }

  /// <summary>
  /// Holds default(DateTime) until assigned.
  /// </summary>
  private DateTime __dtStart;
  public virtual DateTime dtStart {
    get => __dtStart;
    set {
      __dtStart = value;
      TriggerPropertyChanged("dtStart");
    }
  }

  private DateTime __dtFinish;
  public virtual DateTime dtFinish {
    get => __dtFinish;
    set {
      __dtFinish = value;
      TriggerPropertyChanged("dtFinish");
    }
  }

  /// <summary>
  /// Wide string, while sLabel just below is UTF-8; each has its own matching call in the read and
  /// write paths.
  /// </summary>
  private string __sCaption;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string sCaption {
    get => __sCaption;
    set {
      __sCaption = value;
      TriggerPropertyChanged("sCaption");
    }
  }

  private string __sLabel;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string sLabel {
    get => __sLabel;
    set {
      __sLabel = value;
      TriggerPropertyChanged("sLabel");
    }
  }

  private string __sLocation;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string sLocation {
    get => __sLocation;
    set {
      __sLocation = value;
      TriggerPropertyChanged("sLocation");
    }
  }

  private string __sNotes;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string sNotes {
    get => __sNotes;
    set {
      __sNotes = value;
      TriggerPropertyChanged("sNotes");
    }
  }

  /// <summary>
  /// UTF-8, unlike its neighbour cuDescription, which is wide.
  /// </summary>
  private string __cuEmployeesAdditional;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string cuEmployeesAdditional {
    get => __cuEmployeesAdditional;
    set {
      __cuEmployeesAdditional = value;
      TriggerPropertyChanged("cuEmployeesAdditional");
    }
  }

  private string __cuDescription;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string cuDescription {
    get => __cuDescription;
    set {
      __cuDescription = value;
      TriggerPropertyChanged("cuDescription");
    }
  }

  /// <summary>
  /// UTF-8 string, read with ReadUtf8String in both branches.
  /// </summary>
  private string __cuRights;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string cuRights {
    get => __cuRights;
    set {
      __cuRights = value;
      TriggerPropertyChanged("cuRights");
    }
  }

  /// <summary>
  /// Wide string, as in TUserInfoRec.
  /// </summary>
  private string __cuParameters;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string cuParameters {
    get => __cuParameters;
    set {
      __cuParameters = value;
      TriggerPropertyChanged("cuParameters");
    }
  }

  /// <summary>
  /// Strict order follows the property declarations: ids, flags, iType, the two times, then the s
  /// fields and the cu fields.
  /// </summary>
  public override void ReadComplex(Serializer aSerializer) {
    if (aSerializer.RecordStrictOrder) {
      this.idActionID = aSerializer.ReadUtf8String("idActionID");
      this.idEmployeeID = aSerializer.ReadUtf8String("idEmployeeID");
      this.bDone = aSerializer.ReadBoolean("bDone");
      this.bTimeless = aSerializer.ReadBoolean("bTimeless");
      this.iType = aSerializer.ReadInt32("iType");
      // dtStart and dtFinish travel as DateTime values. No check is made that
      // dtFinish is after dtStart.
      this.dtStart = aSerializer.ReadDateTime("dtStart");
      this.dtFinish = aSerializer.ReadDateTime("dtFinish");
      this.sCaption = aSerializer.ReadWideString("sCaption");
      this.sLabel = aSerializer.ReadUtf8String("sLabel");
      this.sLocation = aSerializer.ReadWideString("sLocation");
      this.sNotes = aSerializer.ReadWideString("sNotes");
      this.cuEmployeesAdditional = aSerializer.ReadUtf8String("cuEmployeesAdditional");
      this.cuDescription = aSerializer.ReadWideString("cuDescription");
      this.cuRights = aSerializer.ReadUtf8String("cuRights");
      this.cuParameters = aSerializer.ReadWideString("cuParameters");
    }
    else {
      // Name order ignoring case begins with bDone and bTimeless, then the four cu fields,
      // cuDescription through cuRights.
      this.bDone = aSerializer.ReadBoolean("bDone");
      this.bTimeless = aSerializer.ReadBoolean("bTimeless");
      this.cuDescription = aSerializer.ReadWideString("cuDescription");
      this.cuEmployeesAdditional = aSerializer.ReadUtf8String("cuEmployeesAdditional");
      this.cuParameters = aSerializer.ReadWideString("cuParameters");
      this.cuRights = aSerializer.ReadUtf8String("cuRights");
      // dtFinish is read before dtStart because F sorts before S.
      this.dtFinish = aSerializer.ReadDateTime("dtFinish");
      this.dtStart = aSerializer.ReadDateTime("dtStart");
      this.idActionID = aSerializer.ReadUtf8String("idActionID");
      this.idEmployeeID = aSerializer.ReadUtf8String("idEmployeeID");
      // iType follows idActionID and idEmployeeID because, after the shared i, d sorts before t.
      this.iType = aSerializer.ReadInt32("iType");
      // The four s fields close the list, sorted as sCaption, sLabel, sLocation, sNotes.
      this.sCaption = aSerializer.ReadWideString("sCaption");
      this.sLabel = aSerializer.ReadUtf8String("sLabel");
      this.sLocation = aSerializer.ReadWideString("sLocation");
      this.sNotes = aSerializer.ReadWideString("sNotes");
    }
  }

  /// <summary>
  /// Mirrors ReadComplex field by field. The booleans, Int32 and DateTime values use their typed
  /// Write calls.
  /// </summary>
  public override void WriteComplex(Serializer aSerializer) {
    if (aSerializer.RecordStrictOrder) {
      aSerializer.WriteUtf8String("idActionID", this.idActionID);
      aSerializer.WriteUtf8String("idEmployeeID", this.idEmployeeID);
      aSerializer.WriteBoolean("bDone", this.bDone);
      aSerializer.WriteBoolean("bTimeless", this.bTimeless);
      aSerializer.WriteInt32("iType", this.iType);
      aSerializer.WriteDateTime("dtStart", this.dtStart);
      aSerializer.WriteDateTime("dtFinish", this.dtFinish);
      aSerializer.WriteWideString("sCaption", this.sCaption);
      aSerializer.WriteUtf8String("sLabel", this.sLabel);
      aSerializer.WriteWideString("sLocation", this.sLocation);
      aSerializer.WriteWideString("sNotes", this.sNotes);
      aSerializer.WriteUtf8String("cuEmployeesAdditional", this.cuEmployeesAdditional);
      aSerializer.WriteWideString("cuDescription", this.cuDescription);
      aSerializer.WriteUtf8String("cuRights", this.cuRights);
      aSerializer.WriteWideString("cuParameters", this.cuParameters);
    }
    else {
      // Same name-sorted order as the second branch of ReadComplex.
      aSerializer.WriteBoolean("bDone", this.bDone);
      aSerializer.WriteBoolean("bTimeless", this.bTimeless);
      aSerializer.WriteWideString("cuDescription", this.cuDescription);
      aSerializer.WriteUtf8String("cuEmployeesAdditional", this.cuEmployeesAdditional);
      aSerializer.WriteWideString("cuParameters", this.cuParameters);
      aSerializer.WriteUtf8String("cuRights", this.cuRights);
      // dtFinish is written before dtStart here, matching the read side.
      aSerializer.WriteDateTime("dtFinish", this.dtFinish);
      aSerializer.WriteDateTime("dtStart", this.dtStart);
      aSerializer.WriteUtf8String("idActionID", this.idActionID);
      aSerializer.WriteUtf8String("idEmployeeID", this.idEmployeeID);
      aSerializer.WriteInt32("iType", this.iType);
      aSerializer.WriteWideString("sCaption", this.sCaption);
      aSerializer.WriteUtf8String("sLabel", this.sLabel);
      aSerializer.WriteWideString("sLocation", this.sLocation);
      aSerializer.WriteWideString("sNotes", this.sNotes);
    }
  }
  }

  [Activator]
  public class TCalendarRec_Activator : TypeActivator {
  public override object CreateInstance() {
    // Returns a record with null strings, false flags, zero iType and default(DateTime) for both
    // times.
    return new TCalendarRec();
  }
  }

  /// <summary>
  /// Holds seven strings. Its cuParameters is UTF-8, while the other records' cuParameters are
  /// wide.
  /// </summary>
  [Remotable(ActivatorClass = typeof(TSearchResultRec_Activator))]
  public class TSearchResultRec : ComplexType {
  /// <summary>
  /// UTF-8 identifier; the three id fields all use the Utf8 calls.
  /// </summary>
  private string __idTargetID;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string idTargetID {
    get => __idTargetID;
    set {
      __idTargetID = value;
      TriggerPropertyChanged("idTargetID");
    }
  }

  private string __idEntityID;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string idEntityID {
    get => __idEntityID;
    set {
      __idEntityID = value;
      TriggerPropertyChanged("idEntityID");
    }
  }

  private string __idEmployeeID;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string idEmployeeID {
    get => __idEmployeeID;
    set {
      __idEmployeeID = value;
      TriggerPropertyChanged("idEmployeeID");
    }
  }

  /// <summary>
  /// Wide string for sName, and likewise sAdditional and cuTargetName below.
  /// </summary>
  private string __sName;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string sName {
    get => __sName;
    set {
      __sName = value;
      TriggerPropertyChanged("sName");
    }
  }

  private string __sAdditional;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string sAdditional {
    get => __sAdditional;
    set {
      __sAdditional = value;
      TriggerPropertyChanged("sAdditional");
    }
  }

  private string __cuTargetName;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string cuTargetName {
    get => __cuTargetName;
    set {
      __cuTargetName = value;
      TriggerPropertyChanged("cuTargetName");
    }
  }

  /// <summary>
  /// Because this one is UTF-8, ReadComplex and WriteComplex use ReadUtf8String and WriteUtf8String
  /// for it.
  /// </summary>
  private string __cuParameters;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string cuParameters {
    get => __cuParameters;
    set {
      __cuParameters = value;
      TriggerPropertyChanged("cuParameters");
    }
  }

  /// <summary>
  /// Strict order is declaration order: idTargetID, idEntityID, idEmployeeID, sName, sAdditional,
  /// cuTargetName, cuParameters.
  /// </summary>
  public override void ReadComplex(Serializer aSerializer) {
    if (aSerializer.RecordStrictOrder) {
      this.idTargetID = aSerializer.ReadUtf8String("idTargetID");
      this.idEntityID = aSerializer.ReadUtf8String("idEntityID");
      this.idEmployeeID = aSerializer.ReadUtf8String("idEmployeeID");
      this.sName = aSerializer.ReadWideString("sName");
      this.sAdditional = aSerializer.ReadWideString("sAdditional");
      this.cuTargetName = aSerializer.ReadWideString("cuTargetName");
      this.cuParameters = aSerializer.ReadUtf8String("cuParameters");
    }
    else {
      // Name order: cuParameters before cuTargetName (P before T), then idEmployeeID, idEntityID,
      // idTargetID, where idEm sorts before idEn since m precedes n.
      this.cuParameters = aSerializer.ReadUtf8String("cuParameters");
      this.cuTargetName = aSerializer.ReadWideString("cuTargetName");
      this.idEmployeeID = aSerializer.ReadUtf8String("idEmployeeID");
      this.idEntityID = aSerializer.ReadUtf8String("idEntityID");
      this.idTargetID = aSerializer.ReadUtf8String("idTargetID");
      // sAdditional precedes sName because A sorts before N.
      this.sAdditional = aSerializer.ReadWideString("sAdditional");
      this.sName = aSerializer.ReadWideString("sName");
    }
  }

  /// <summary>
  /// Writes the same keys with the same encodings in the same two orders as ReadComplex.
  /// </summary>
  public override void WriteComplex(Serializer aSerializer) {
    if (aSerializer.RecordStrictOrder) {
      aSerializer.WriteUtf8String("idTargetID", this.idTargetID);
      aSerializer.WriteUtf8String("idEntityID", this.idEntityID);
      aSerializer.WriteUtf8String("idEmployeeID", this.idEmployeeID);
      aSerializer.WriteWideString("sName", this.sName);
      aSerializer.WriteWideString("sAdditional", this.sAdditional);
      aSerializer.WriteWideString("cuTargetName", this.cuTargetName);
      aSerializer.WriteUtf8String("cuParameters", this.cuParameters);
    }
    else {
      aSerializer.WriteUtf8String("cuParameters", this.cuParameters);
      aSerializer.WriteWideString("cuTargetName", this.cuTargetName);
      aSerializer.WriteUtf8String("idEmployeeID", this.idEmployeeID);
      aSerializer.WriteUtf8String("idEntityID", this.idEntityID);
      aSerializer.WriteUtf8String("idTargetID", this.idTargetID);
      aSerializer.WriteWideString("sAdditional", this.sAdditional);
      aSerializer.WriteWideString("sName", this.sName);
    }
  }
  }

  [Activator]
  public class TSearchResultRec_Activator : TypeActivator {
  public override object CreateInstance() {
    // Returns a record with all seven strings null.
    return new TSearchResultRec();
  }
  }

  /// <summary>
  /// Six fields: three strings keyed or shown as values, two Int32 values and cuParameters as a
  /// wide string.
  /// </summary>
  [Remotable(ActivatorClass = typeof(TLookupRec_Activator))]
  public class TLookupRec : ComplexType {
  /// <summary>
  /// UTF-8 identifier field, paired with idCodeID below.
  /// </summary>
  private string __idGroupID;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string idGroupID {
    get => __idGroupID;
    set {
      __idGroupID = value;
      TriggerPropertyChanged("idGroupID");
    }
  }

  private string __idCodeID;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string idCodeID {
    get => __idCodeID;
    set {
      __idCodeID = value;
      TriggerPropertyChanged("idCodeID");
    }
  }

  private string __sValue;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string sValue {
    get => __sValue;
    set {
      __sValue = value;
      TriggerPropertyChanged("sValue");
    }
  }

  /// <summary>
  /// Carried by ReadInt32 and WriteInt32; zero until set.
  /// </summary>
  private int __iIconIndex;
  public virtual int iIconIndex {
    get => __iIconIndex;
    set {
      __iIconIndex = value;
      TriggerPropertyChanged("iIconIndex");
    }
  }

  private int __iPosNo;
  public virtual int iPosNo {
    get => __iPosNo;
    set {
      __iPosNo = value;
      TriggerPropertyChanged("iPosNo");
    }
  }

  private string __cuParameters;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string cuParameters {
    get => __cuParameters;
    set {
      __cuParameters = value;
      TriggerPropertyChanged("cuParameters");
    }
  }

  /// <summary>
  /// Strict order follows declarations: idGroupID, idCodeID, sValue, iIconIndex, iPosNo,
  /// cuParameters.
  /// </summary>
  public override void ReadComplex(Serializer aSerializer) {
    if (aSerializer.RecordStrictOrder) {
      this.idGroupID = aSerializer.ReadUtf8String("idGroupID");
      this.idCodeID = aSerializer.ReadUtf8String("idCodeID");
      this.sValue = aSerializer.ReadWideString("sValue");
      // iIconIndex and iPosNo are plain Int32 values. No range is checked on them.
      this.iIconIndex = aSerializer.ReadInt32("iIconIndex");
      this.iPosNo = aSerializer.ReadInt32("iPosNo");
      this.cuParameters = aSerializer.ReadWideString("cuParameters");
    }
    else {
      // Name order is cuParameters, idCodeID, idGroupID, iIconIndex, iPosNo, sValue. The id fields
      // lead the i group because d sorts before i and p, and idCodeID precedes idGroupID since c
      // precedes g.
      this.cuParameters = aSerializer.ReadWideString("cuParameters");
      this.idCodeID = aSerializer.ReadUtf8String("idCodeID");
      this.idGroupID = aSerializer.ReadUtf8String("idGroupID");
      this.iIconIndex = aSerializer.ReadInt32("iIconIndex");
      this.iPosNo = aSerializer.ReadInt32("iPosNo");
      this.sValue = aSerializer.ReadWideString("sValue");
    }
  }

  /// <summary>
  /// Writes in the same two orders that ReadComplex reads.
  /// </summary>
  public override void WriteComplex(Serializer aSerializer) {
    if (aSerializer.RecordStrictOrder) {
      aSerializer.WriteUtf8String("idGroupID", this.idGroupID);
      aSerializer.WriteUtf8String("idCodeID", this.idCodeID);
      aSerializer.WriteWideString("sValue", this.sValue);
      aSerializer.WriteInt32("iIconIndex", this.iIconIndex);
      aSerializer.WriteInt32("iPosNo", this.iPosNo);
      aSerializer.WriteWideString("cuParameters", this.cuParameters);
    }
    else {
      aSerializer.WriteWideString("cuParameters", this.cuParameters);
      aSerializer.WriteUtf8String("idCodeID", this.idCodeID);
      aSerializer.WriteUtf8String("idGroupID", this.idGroupID);
      aSerializer.WriteInt32("iIconIndex", this.iIconIndex);
      aSerializer.WriteInt32("iPosNo", this.iPosNo);
      aSerializer.WriteWideString("sValue", this.sValue);
    }
  }
  }

  [Activator]
  public class TLookupRec_Activator : TypeActivator {
  public override object CreateInstance() {
    // Returns a record with null strings and zero for both Int32 fields.
    return new TLookupRec();
  }
  }

  /// <summary>
  /// Three strings: a UTF-8 name, a UTF-8 value and a wide cuParameters.
  /// </summary>
  [Remotable(ActivatorClass = typeof(TFlagRec_Activator))]
  public class TFlagRec : ComplexType {
  private string __sFlagName;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string sFlagName {
    get => __sFlagName;
    set {
      __sFlagName = value;
      TriggerPropertyChanged("sFlagName");
    }
  }

  /// <summary>
  /// UTF-8, like sFlagName.
  /// </summary>
  private string __sFlagValue;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string sFlagValue {
    get => __sFlagValue;
    set {
      __sFlagValue = value;
      TriggerPropertyChanged("sFlagValue");
    }
  }

  private string __cuParameters;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string cuParameters {
    get => __cuParameters;
    set {
      __cuParameters = value;
      TriggerPropertyChanged("cuParameters");
    }
  }

  /// <summary>
  /// Strict order is sFlagName, sFlagValue, cuParameters.
  /// </summary>
  public override void ReadComplex(Serializer aSerializer) {
    if (aSerializer.RecordStrictOrder) {
      this.sFlagName = aSerializer.ReadUtf8String("sFlagName");
      this.sFlagValue = aSerializer.ReadUtf8String("sFlagValue");
      this.cuParameters = aSerializer.ReadWideString("cuParameters");
    }
    else {
      // cuParameters leads because c sorts before s; sFlagName precedes sFlagValue because N sorts
      // before V.
      this.cuParameters = aSerializer.ReadWideString("cuParameters");
      this.sFlagName = aSerializer.ReadUtf8String("sFlagName");
      this.sFlagValue = aSerializer.ReadUtf8String("sFlagValue");
    }
  }

  /// <summary>
  /// Same three keys and encodings as ReadComplex, in the same two orders.
  /// </summary>
  public override void WriteComplex(Serializer aSerializer) {
    if (aSerializer.RecordStrictOrder) {
      aSerializer.WriteUtf8String("sFlagName", this.sFlagName);
      aSerializer.WriteUtf8String("sFlagValue", this.sFlagValue);
      aSerializer.WriteWideString("cuParameters", this.cuParameters);
    }
    else {
      aSerializer.WriteWideString("cuParameters", this.cuParameters);
      aSerializer.WriteUtf8String("sFlagName", this.sFlagName);
      aSerializer.WriteUtf8String("sFlagValue", this.sFlagValue);
    }
  }
  }

  [Activator]
  public class TFlagRec_Activator : TypeActivator {
  public override object CreateInstance() {
    // Returns a record with all three strings null.
    return new TFlagRec();
  }
  }

  /// <summary>
  /// Thirteen fields: eleven strings and two double coordinates. Identifier, postal code, phone,
  /// fax and e-mail travel as UTF-8, and the remaining text fields travel as wide strings.
  /// </summary>
  [Remotable(ActivatorClass = typeof(TAddressRec_Activator))]
  public class TAddressRec : ComplexType {
  private string __idAddressID;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string idAddressID {
    get => __idAddressID;
    set {
      __idAddressID = value;
      TriggerPropertyChanged("idAddressID");
    }
  }

  private string __sAddress;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string sAddress {
    get => __sAddress;
    set {
      __sAddress = value;
      TriggerPropertyChanged("sAddress");
    }
  }

  private string __sPostalCode;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string sPostalCode {
    get => __sPostalCode;
    set {
      __sPostalCode = value;
      TriggerPropertyChanged("sPostalCode");
    }
  }

  private string __sCity;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string sCity {
    get => __sCity;
    set {
      __sCity = value;
      TriggerPropertyChanged("sCity");
    }
  }

  private string __sCountry;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string sCountry {
    get => __sCountry;
    set {
      __sCountry = value;
      TriggerPropertyChanged("sCountry");
    }
  }

  private string __sSubCountry;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string sSubCountry {
    get => __sSubCountry;
    set {
      __sSubCountry = value;
      TriggerPropertyChanged("sSubCountry");
    }
  }

  private string __sAddressType;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string sAddressType {
    get => __sAddressType;
    set {
      __sAddressType = value;
      TriggerPropertyChanged("sAddressType");
    }
  }

  private string __sPhone;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string sPhone {
    get => __sPhone;
    set {
      __sPhone = value;
      TriggerPropertyChanged("sPhone");
    }
  }

  private string __sFax;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string sFax {
    get => __sFax;
    set {
      __sFax = value;
      TriggerPropertyChanged("sFax");
    }
  }

  private string __sEmail;
  [StreamAs(StreamingFormat.UTF8String)]
  public virtual string sEmail {
    get => __sEmail;
    set {
      __sEmail = value;
      TriggerPropertyChanged("sEmail");
    }
  }

  /// <summary>
  /// Coordinates carry no range check; they are plain doubles that default to 0.0.
  /// </summary>
  private double __fGeoLat;
  public virtual double fGeoLat {
    get => __fGeoLat;
    set {
      __fGeoLat = value;
      TriggerPropertyChanged("fGeoLat");
    }
  }

  private double __fGeoLong;
  public virtual double fGeoLong {
    get => __fGeoLong;
    set {
      __fGeoLong = value;
      TriggerPropertyChanged("fGeoLong");
    }
  }

  private string __cuParameters;
  [StreamAs(StreamingFormat.WideString)]
  public virtual string cuParameters {
    get => __cuParameters;
    set {
      __cuParameters = value;
      TriggerPropertyChanged("cuParameters");
    }
  }

  /// <summary>
  /// Strict order follows the declarations, ending with the two coordinates and then cuParameters.
  /// </summary>
  public override void ReadComplex(Serializer aSerializer) {
    if (aSerializer.RecordStrictOrder) {
      this.idAddressID = aSerializer.ReadUtf8String("idAddressID");
      this.sAddress = aSerializer.ReadWideString("sAddress");
      this.sPostalCode = aSerializer.ReadUtf8String("sPostalCode");
      this.sCity = aSerializer.ReadWideString("sCity");
      this.sCountry = aSerializer.ReadWideString("sCountry");
      this.sSubCountry = aSerializer.ReadWideString("sSubCountry");
      this.sAddressType = aSerializer.ReadWideString("sAddressType");
      this.sPhone = aSerializer.ReadUtf8String("sPhone");
      this.sFax = aSerializer.ReadUtf8String("sFax");
      this.sEmail = aSerializer.ReadUtf8String("sEmail");
      this.fGeoLat = aSerializer.ReadDouble("fGeoLat");
      this.fGeoLong = aSerializer.ReadDouble("fGeoLong");
      this.cuParameters = aSerializer.ReadWideString("cuParameters");
    }
    else {
      // In name order, cuParameters comes first, then fGeoLat before fGeoLong (a before o), then
      // idAddressID, then the nine s fields.
      this.cuParameters = aSerializer.ReadWideString("cuParameters");
      this.fGeoLat = aSerializer.ReadDouble("fGeoLat");
      this.fGeoLong = aSerializer.ReadDouble("fGeoLong");
      this.idAddressID = aSerializer.ReadUtf8String("idAddressID");
      // sAddress comes before sAddressType because it is a prefix of that name.
      this.sAddress = aSerializer.ReadWideString("sAddress");
      this.sAddressType = aSerializer.ReadWideString("sAddressType");
      // sCity precedes sCountry because i sorts before o.
      this.sCity = aSerializer.ReadWideString("sCity");
      this.sCountry = aSerializer.ReadWideString("sCountry");
      // sEmail, sFax, sPhone, sPostalCode follow by first letter after s. Within the P pair, h
      // sorts before o, which puts sPhone first.
      this.sEmail = aSerializer.ReadUtf8String("sEmail");
      this.sFax = aSerializer.ReadUtf8String("sFax");
      this.sPhone = aSerializer.ReadUtf8String("sPhone");
      this.sPostalCode = aSerializer.ReadUtf8String("sPostalCode");
      this.sSubCountry = aSerializer.ReadWideString("sSubCountry");
    }
  }

  /// <summary>
  /// Writes with the same keys, encodings and two orders as ReadComplex. The doubles use
  /// WriteDouble.
  /// </summary>
  public override void WriteComplex(Serializer aSerializer) {
    if (aSerializer.RecordStrictOrder) {
      aSerializer.WriteUtf8String("idAddressID", this.idAddressID);
      aSerializer.WriteWideString("sAddress", this.sAddress);
      aSerializer.WriteUtf8String("sPostalCode", this.sPostalCode);
      aSerializer.WriteWideString("sCity", this.sCity);
      aSerializer.WriteWideString("sCountry", this.sCountry);
      aSerializer.WriteWideString("sSubCountry", this.sSubCountry);
      aSerializer.WriteWideString("sAddressType", this.sAddressType);
      aSerializer.WriteUtf8String("sPhone", this.sPhone);
      aSerializer.WriteUtf8String("sFax", this.sFax);
      aSerializer.WriteUtf8String("sEmail", this.sEmail);
      aSerializer.WriteDouble("fGeoLat", this.fGeoLat);
      aSerializer.WriteDouble("fGeoLong", this.fGeoLong);
      aSerializer.WriteWideString("cuParameters", this.cuParameters);
    }
    else {
      aSerializer.WriteWideString("cuParameters", this.cuParameters);
      aSerializer.WriteDouble("fGeoLat", this.fGeoLat);
      aSerializer.WriteDouble("fGeoLong", this.fGeoLong);
      aSerializer.WriteUtf8String("idAddressID", this.idAddressID);
      aSerializer.WriteWideString("sAddress", this.sAddress);
      aSerializer.WriteWideString("sAddressType", this.sAddressType);
      aSerializer.WriteWideString("sCity", this.sCity);
      aSerializer.WriteWideString("sCountry", this.sCountry);
      aSerializer.WriteUtf8String("sEmail", this.sEmail);
      aSerializer.WriteUtf8String("sFax", this.sFax);
      aSerializer.WriteUtf8String("sPhone", this.sPhone);
      aSerializer.WriteUtf8String("sPostalCode", this.sPostalCode);
      aSerializer.WriteWideString("sSubCountry", this.sSubCountry);
    }
  }
  }

  [Activator]
  public class TAddressRec_Activator : TypeActivator {
  public override object CreateInstance() {
    // Returns a record with null strings and both coordinates at 0.0.
    return new TAddressRec();
  }
  }
}
