/*
 * Defines the WCF contract an administrative caller uses against the backup server: registering,
 * looking up and deleting clients, reading their lock status, managing volumes and archive sizes,
 * moving archives, pulling a client's data in blocks, and reading or updating the client limit.
 * Each operation passes its results and an ErrorMessage back as out parameters, which WCF carries
 * in the reply message alongside the return value. ClientInfoM is the only data contract here and
 * is the record type for the list GetAllClientsInfo returns.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace MBServerContracts
{
    /// <summary>
    /// Serialized by the DataContractSerializer, which sends only fields marked DataMember, so a
    /// field added without the attribute arrives at its default value on the other side.
    /// </summary>
    [DataContract]
    public class ClientInfoM
    {
        [DataMember]
        public uint ID;
        [DataMember]
        public string ComputerName;
        [DataMember]
        public string DatabaseName;
        [DataMember]
        public string Volume;
        [DataMember]
        public string DatabasePath;
        [DataMember]
        public string DatabaseFilePath;
        [DataMember]
        public string CreationDate;
        /// <summary>
        /// IsLocked and IsRemoved are int here, unlike the bool IsLocked out parameters of the
        /// status operations.
        /// </summary>
        [DataMember]
        public int IsLocked;
        [DataMember]
        public int IsRemoved;
        [DataMember]
        public string LockReason;
        [DataMember]
        public string LockDate;
        [DataMember]
        public uint DbMaxSize;
        [DataMember]
        public uint LockType;
        /// <summary>
        /// CurrentDbSizeInBytes is a ulong in bytes, while DbMaxSize is a uint whose name gives no
        /// unit, so the two cannot be compared without knowing that unit.
        /// </summary>
        [DataMember]
        public ulong CurrentDbSizeInBytes;
    }

    /// <summary>
    /// The Namespace becomes the XML namespace of every message, so client and server must use the
    /// same string for calls to match.
    /// </summary>
    [ServiceContract(Namespace = "http://MBServerContracts")]
    public interface IAdminTasks
    {
        /// <summary>
        /// An explicit Name fixes the operation name on the wire, so renaming the C# method does
        /// not change what callers see.
        /// </summary>
        [OperationContract(Name = "RegisterClient")]
        bool RegisterClient(string ClientComputerName, out uint ClientID, out string ErrorMessage);

        [OperationContract]
        int SimpleCall();

        [OperationContract(Name = "GetClientDbStatus")]
        int GetClientDbStatus(uint ClientID, out bool IsLocked, out string ErrorMessage);

        [OperationContract(Name = "GetClientID")]
        bool GetClientID(string ClientComputerName, out uint ClientID, out string ErrorMessage);

        [OperationContract]
        bool GetClientDbStatus2(uint ClientID, out bool IsLocked, out string LockReason, out string LockDate, out int LockType, out string Status, out string ErrorMessage);

        [OperationContract]
        bool GetClientInfo(ulong uid, string ClientComputerName,
            out uint ClientID,
            out bool IsLocked,
            out string LockReason,
            out string LockDate,
            out int LockType,
            out string ErrorMessage);

        [OperationContract]
        bool GetAllClientsInfo(out List<ClientInfoM> allClientsM, out string ErrorMessage);

        [OperationContract]
        bool GetVolumesFreeSpace(out List<string> volsInfo, out string ErrorMessage);

        [OperationContract]
        bool ChangeClientArchMaxSize(string inPattern, uint newMaxSize, out string ErrorMessage);

        [OperationContract]
        bool GetVolumeFreeSpace(string volName, out uint freeSpaceInGigaBytes, out string ErrorMessage);

        [OperationContract]
        bool GetVolumeFreeSpaceAndClientArchCurrentSize(string volName, List<string> archPaths, out uint volFreeSpaceInGigaBytes, out List<uint> archsCurrentSizeInGigaBytes,
            out uint commonSize, out string ErrorMessage);

        [OperationContract]
        bool MoveClientArchive(uint ClientID, string CurrentFilePath, string NewVolume, out string ErrorMessage);

        [OperationContract]
        bool GetClientDbStatus3(uint ClientID, out bool IsLocked, out string LockReason, out string LockDate, out int LockType, out string Status, out string ErrorMessage);

        /// <summary>
        /// Returns void but is still request-reply because IsOneWay is not set, so the caller waits
        /// for the server's reply.
        /// </summary>
        [OperationContract]
        void CancelMoveById(uint ClientID);

        /// <summary>
        /// SynchronizeGetBlock takes no client ID, so this call is the only place the contract
        /// names which client is being read; TotalBlocks and BlockSize tell the caller what to
        /// expect from the block calls.
        /// </summary>
        [OperationContract]
        bool SynchronizeBegin(uint ClientID, out uint TotalBlocks, out uint BlockSize, out string ErrorMessage);

        /// <summary>
        /// Called repeatedly after SynchronizeBegin until bLastBlock comes back true.
        /// </summary>
        [OperationContract]
        bool SynchronizeGetBlock(out byte[] DataBlock, out int Size, out bool bLastBlock, out string ErrorMessage);

        [OperationContract]
        bool DeleteClient(string ClientComputerName, out string ErrorMessage);

        [OperationContract]
        bool GetMaxCli(out uint TotalCli, out uint MaxCli, out string ErrorMessage);

        [OperationContract]
        bool UpdateMaxCli(byte[] myData, out string ErrorMessage);
    }
}
