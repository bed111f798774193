/*
 * Defines the WCF contract a backup client uses against the server: uploading its local database
 * in blocks, browsing backed-up folders and files, fetching file versions and large-file blocks,
 * and checking or releasing the lock on its database. Most operations return an int status and
 * pass results plus an ErrorMessage back as out parameters. Several transfers are split across
 * calls where only the first names a client or version, such as PutClientDataBegin,
 * SendClientDataBlock, PutClientDataEnd, and BeginGetFile, GetFileBlock, EndGetFile, so they rely
 * on being called in that order.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace MBServerContracts
{
    [ServiceContract(Namespace = "http://MBServerContracts")]
    public interface IClientTasks
    {
        /// <summary>
        /// Starts an upload; SendClientDataBlock and PutClientDataEnd name no client, so they can
        /// only refer to the upload begun here.
        /// </summary>
        [OperationContract(Name = "PutClientDataBegin")]
        int PutClientDataBegin(uint ClientID,
            bool b1stCall,
            long ClientLocalDbSize,
            out string ErrorMessage);

        [OperationContract(Name = "SendClientDataBlock")]
        int SendClientDataBlock(byte[] DataBlock, int Size, out string ErrorMessage);

        [OperationContract(Name = "PutClientDataEnd")]
        int PutClientDataEnd(out string ErrorMessage);

        [OperationContract(Name = "GetFoFi")]
        int GetFoFi(uint ClientID, bool bFoFi,
            out List<string> FoFi, out string ErrorMessage);

        [OperationContract (Name = "GetFolderBackups")]
        int GetFolderBackups(uint ClientID, string FolderOriginalPathName,
            out List<string> BackupsDate, out List<uint> BackupIDs,
            out string ErrorMessage);

        /// <summary>
        /// The VersionIDs returned here are the values BeginGetFile and GetLargeFileBlocksIDs take
        /// to fetch a particular version.
        /// </summary>
        [OperationContract(Name = "GetFileBackups")]
        int GetFileBackups(uint ClientID, string FileOriginalPathName,
            out List<string> BackupsDate, out List<uint> BackupIDs, out List<uint> VersionIDs,
            out List<ulong> CRCs, out List<uint> Sizes, out List<uint> CSizes, out string ErrorMessage);

        /// <summary>
        /// Returns the first DataBlock with TotalBlocks; further blocks come from GetFileBlock or
        /// GetLargeFileBlock, which take no version ID, and EndGetFile closes the sequence.
        /// </summary>
        [OperationContract]
        int BeginGetFile(uint ClientID, uint VersionID,
            out int iFileType,
            out byte[] DataBlock, out int Size, out int TotalBlocks, out string ErrorMessage);

        [OperationContract]
        int GetFileBlock(out byte[] DataBlock, out int Size, out bool bLastBlock, out string ErrorMessage);

        [OperationContract]
        int GetLargeFileBlock(out byte[] DataBlock, out int Size, out bool bLastBlock, out string ErrorMessage);

        [OperationContract]
        int EndGetFile(out string ErrorMessage);

        /// <summary>
        /// Shares its result shape with GetInfoToRestoreFolderToLastVersion; the two differ only in
        /// whether a BackupID selects the point in time.
        /// </summary>
        [OperationContract]
        int GetInfoToRestoreFolderToSpecifiedDate(uint ClientID, uint BackupID, string OriginalFolderPath,
            out List<uint> VersionIDs, out List<ulong> CRCs, out List<uint> Sizes, out List<uint> CSizes,
            out List<string> FolderNames, out List<string> FileNames,
            out string ErrorMessage);

        [OperationContract]
        int GetInfoToRestoreFolderToLastVersion(uint ClientID, string OriginalFolderPath,
            out List<uint> VersionIDs, out List<ulong> CRCs, out List<uint> Sizes, out List<uint> CSizes,
            out List<string> FolderNames, out List<string> FileNames,
            out string ErrorMessage);

        [OperationContract]
        int GetLastFileVersion(uint ClientID, string FileOriginalPathName,
            out uint VersionID, out ulong CRC, out uint Size, out uint CSize,
            out string ErrorMessage);

        [OperationContract]
        bool IsClientDbBusy(uint ClientID);

        /// <summary>
        /// Has the same signature as IsClientDbBusy, so only the server side tells the two apart.
        /// </summary>
        [OperationContract]
        bool IsClientDbBusy2(uint ClientID);

        [OperationContract]
        int GetFolderID(uint ClientID, string FolderOriginalPathName,
            out uint FolderID, out string ErrorMessage);

        [OperationContract]
        int GetFileID(uint ClientID, string FileOriginalPathName,
            out uint FileID, out string ErrorMessage);

        /// <summary>
        /// Void but request-reply because IsOneWay is not set, so the client waits until the server
        /// replies.
        /// </summary>
        [OperationContract]
        void GcCollect();

        /// <summary>
        /// Lists the block IDs of one file version; each block is then fetched separately with
        /// GetLargeFileBlockByID, whose Size and bIsLastBlock arguments the caller supplies itself.
        /// </summary>
        [OperationContract]
        int GetLargeFileBlocksIDs(uint ClientID, uint VersionID,
            out List<uint> BlocksIDs, out List<uint> Sizes, out List<uint> CSizes, out string ErrorMessage);

        [OperationContract]
        int GetLargeFileBlockByID(uint BlockID, int Size, bool bIsLastBlock, out byte[] DataBlock, out string ErrorMessage);

        [OperationContract]
        void UnlockClientDb();
    }
}
