using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using Xunit;

public class ServerTests
{
    internal static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    [Fact]
    public void NameAndCardLockSetByEarlierRequestsComeBackInThePlayersRecord()
    {
        int port = FreePort();
        using (var server = new GameServer.Server(port))
        using (var http = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:" + port + "/") })
        {
            server.Start();
            var register = new MemoryStream();
            Comm.MsgPackCustomSerializer.Player.Register.Request.MsgPackSerializer.GetSerializer().Pack(register, new Comm.Core.Api.Player.Register.Request.Main { player_name = "Aoi" });
            Assert.Equal(HttpStatusCode.OK, http.PostAsync("api/player/register.msgpack", new ByteArrayContent(register.ToArray())).Result.StatusCode);
            var cardLock = new MemoryStream();
            Comm.MsgPackCustomSerializer.Card.Lock.Request.MsgPackSerializer.GetSerializer().Pack(cardLock, new Comm.Core.Api.Card.Lock.Request.Main { card_no = 5000000001L, favorite_flag = 1 });
            Assert.Equal(HttpStatusCode.OK, http.PostAsync("api/card/lock.msgpack", new ByteArrayContent(cardLock.ToArray())).Result.StatusCode);

            byte[] answer = http.PostAsync("api/info/basic.msgpack", new ByteArrayContent(new byte[0])).Result.Content.ReadAsByteArrayAsync().Result;
            var root = Comm.MsgPackCustomSerializer.Info.Basic.Response.MsgPackSerializer.GetSerializer().Unpack(new MemoryStream(answer));

            Assert.Equal(200, root.status_code);
            Assert.Equal("Aoi", root.body.user.player_name);
            Assert.Equal(5000000001L, root.body.user.u_card[0].card_no);
            Assert.Equal(1, root.body.user.u_card[0].favorite_flag);
        }
    }
}
