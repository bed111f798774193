/*
 * Tests the WCF contracts from the client side. Typed channels are built for both service
 * interfaces and their operations are listed in order. The client info data contract is
 * serialized, read back and compared field by field.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using MBServerContracts;
using Xunit;

namespace BackEnd.Tests
{
    public class ContractsTests
    {
        /// <summary>
        /// Creates a channel but calls no operation, so no request is sent. It returns the
        /// operation names in order and gives the contract's name and namespace through contract.
        /// Abort releases the factory without a graceful close.
        /// </summary>
        static string[] Describe<T>(out string contract)
        {
            var factory = new ChannelFactory<T>(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:8733/MBServer"));
            Assert.NotNull(factory.CreateChannel());
            contract = factory.Endpoint.Contract.Name + " " + factory.Endpoint.Contract.Namespace;
            string[] result = factory.Endpoint.Contract.Operations.Select(o => o.Name).ToArray();
            factory.Abort();
            return result;
        }

        [Fact]
        public void ClientGetsTypedChannelsWithEveryOperation()
        {
            // The expected arrays fix both which operations exist and their order.
            Assert.Equal(new[] { "RegisterClient", "SimpleCall", "GetClientDbStatus", "GetClientID", "GetClientDbStatus2", "GetClientInfo",
                "GetAllClientsInfo", "GetVolumesFreeSpace", "ChangeClientArchMaxSize", "GetVolumeFreeSpace", "GetVolumeFreeSpaceAndClientArchCurrentSize",
                "MoveClientArchive", "GetClientDbStatus3", "CancelMoveById", "SynchronizeBegin", "SynchronizeGetBlock", "DeleteClient", "GetMaxCli", "UpdateMaxCli" },
                Describe<IAdminTasks>(out string admin));
            Assert.Equal("IAdminTasks http://MBServerContracts", admin);
            Assert.Equal(new[] { "PutClientDataBegin", "SendClientDataBlock", "PutClientDataEnd", "GetFoFi", "GetFolderBackups", "GetFileBackups",
                "BeginGetFile", "GetFileBlock", "GetLargeFileBlock", "EndGetFile", "GetInfoToRestoreFolderToSpecifiedDate", "GetInfoToRestoreFolderToLastVersion",
                "GetLastFileVersion", "IsClientDbBusy", "IsClientDbBusy2", "GetFolderID", "GetFileID", "GcCollect", "GetLargeFileBlocksIDs",
                "GetLargeFileBlockByID", "UnlockClientDb" },
                Describe<IClientTasks>(out string client));
            Assert.Equal("IClientTasks http://MBServerContracts", client);
        }

        [Fact]
        public void ClientInfoRoundTripsWithEveryMember()
        {
            // The size 5368709120 exceeds 32 bits, so it would not survive a narrower field.
            var info = new ClientInfoM { ID = 7, ComputerName = "PC-7", DatabaseName = "db7", Volume = "D:", DatabasePath = @"D:\mb",
                DatabaseFilePath = @"D:\mb\db7.mdf", CreationDate = "2026-01-02", IsLocked = 1, IsRemoved = 0, LockReason = "quota",
                LockDate = "2026-02-03", DbMaxSize = 50, LockType = 2, CurrentDbSizeInBytes = 5368709120 };
            var serializer = new DataContractSerializer(typeof(ClientInfoM));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, info);
            stream.Position = 0;
            var copy = (ClientInfoM)serializer.ReadObject(stream);
            // Only public fields are compared; properties are not read.
            foreach (var field in typeof(ClientInfoM).GetFields())
                Assert.Equal(field.GetValue(info), field.GetValue(copy));
            // The count of 14 matches the fields set above, so any new public field fails here
            // until the initializer sets it.
            Assert.Equal(14, typeof(ClientInfoM).GetFields().Length);
        }
    }
}
