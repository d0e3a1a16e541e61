/// This file is generated from CrmclientServer on 16/12/2015 18:48:51 - DO NOT MODIFY

namespace RemObjectsServices {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  using RemObjects.DataAbstract.Server;

  /// <remarks>
  /// Login headers that need to be passed: <list type="bullet"><item>UserID</item><item>Password</item><item>SessionID</item></list>
  /// </remarks>
  public interface IinfoService : IROService {

    /// <summary>
    ///   <para>returns the server datetime</para>
    /// </summary>
    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function getServerTime: DateTime;</c>
    /// </para>
    /// </remarks>
    System.DateTime getServerTime();

    /// <summary>
    ///   <para>Get the description for the version</para>
    /// </summary>
    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function getVersionInfo(pProductKey: Wide string; pMachineID: Wide string; pMachineTypeID: Wide string; pUserID: Wide string; pVersion: Wide string): Wide string;</c>
    /// </para>
    /// </remarks>
    string getVersionInfo(string pProductKey, string pMachineID, string pMachineTypeID, string pUserID, string pVersion);

    /// <summary>
    ///   <para>Return information of the server</para>
    /// </summary>
    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function getServerInfo(pProductKey: Wide string; pMachineIdentifierID: Wide string; pMachineTypeID: Wide string; pMachineName: Wide string; pUserID: Wide string; pParameters: Wide string): TrecServerInfo;</c>
    /// </para>
    /// </remarks>
    TrecServerInfo getServerInfo(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pMachineName, string pUserID, string pParameters);

    /// <summary>
    ///   <para>Returns information about the database</para>
    /// </summary>
    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function getDatabaseInfo(pProductKey: Wide string; pMachineIdentifierID: Wide string; pMachineTypeID: Wide string; pMachineName: Wide string; pUserID: Wide string; pParameters: Wide string): TrecDatabaseInfo;</c>
    /// </para>
    /// </remarks>
    TrecDatabaseInfo getDatabaseInfo(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pMachineName, string pUserID, string pParameters);

    /// <summary>
    ///   <para>Sends a message to your system. Can be used at any moment, the system will ask for messages on each et_data_snapshot request.
    ///  Returns empty string or error weassage. If error, the system have not treated your request.</para>
    /// </summary>
    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function sendMessage(pProductKey: Wide string; pMachineID: Wide string; pMachineTypeID: Wide string; pUserID: Wide string; pMessage: Wide string): Wide string;</c>
    /// </para>
    /// </remarks>
    string sendMessage(string pProductKey, string pMachineID, string pMachineTypeID, string pUserID, string pMessage);

    /// <summary>
    ///   <para>Sends a message to the specified machine, using the machine type identifier</para>
    /// </summary>
    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function sendMachineMessage(pProductKey: Wide string; pMachineIdentifierID: Wide string; pMachineTypeID: Wide string; pUserID: Wide string; pMessage: Wide string; pParameters: Wide string): Wide string;</c>
    /// </para>
    /// </remarks>
    string sendMachineMessage(string pProductKey, string pMachineIdentifierID, string pMachineTypeID, string pUserID, string pMessage, string pParameters);

    /// <summary>
    ///   <para>Returns a description of all licences for the client</para>
    /// </summary>
    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function getLicenseInfo(idProductKeyID: Wide string; idMachineID: Wide string; idMachineTypeID: Wide string; idUserID: Wide string): Wide string;</c>
    /// </para>
    /// </remarks>
    string getLicenseInfo(string idProductKeyID, string idMachineID, string idMachineTypeID, string idUserID);

    /// <summary>
    ///   <para>Get the messages for all the machines associated with a productkey</para>
    /// </summary>
    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function getMessagesForProductkey(pProductKey: Wide string): TrecMachineMessage_Array;</c>
    /// </para>
    /// </remarks>
    TrecMachineMessage[] getMessagesForProductkey(string pProductKey);

    /// <summary>
    ///   <para>Get the messages for all the productkeys associated with a machine identifier using the machine type as a way to distinguish
    ///           the machines and plataforms</para>
    /// </summary>
    /// <remarks>
    /// Remotable method:
    /// <para>
    /// <c>function getMessagesForMachineIdentifier(pMachineIdentifierID: Wide string; pMachineTypeID: Wide string): TrecMachineMessage_Array;</c>
    /// </para>
    /// </remarks>
    TrecMachineMessage[] getMessagesForMachineIdentifier(string pMachineIdentifierID, string pMachineTypeID);
    /// <summary>
    /// Returns the languages available for the given product key. The parameter name keeps the
    /// server's spelling, and the proxy writes it under that exact name.
    /// </summary>
    TrecLanguage[] getProductKeyLanguages(string ProductKeyID);
  }
}
