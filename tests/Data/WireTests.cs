using System.Buffers;
using System.IO;
using MessagePack;
using Xunit;

public class WireTests
{
    private delegate void Write(ref MessagePackWriter writer);

    private static MemoryStream Bytes(Write write)
    {
        var buffer = new ArrayBufferWriter<byte>();
        var writer = new MessagePackWriter(buffer);
        write(ref writer);
        writer.Flush();
        return new MemoryStream(buffer.WrittenSpan.ToArray());
    }

    [Fact]
    public void RequestPackedAsMapUnpacksToSameValues()
    {
        var request = new Comm.Core.Api.Deck.Favorite.Request.Main
        {
            deck_favorite = new[] { new Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject { deck_no = 2, card_no_1 = 5000000001L } },
        };
        var serializer = Comm.MsgPackCustomSerializer.Deck.Favorite.Request.MsgPackSerializer.GetSerializer();
        var memory = new MemoryStream();
        serializer.Pack(memory, request);

        var reader = new MessagePackReader(memory.ToArray());
        Assert.Equal(1, reader.ReadMapHeader());
        Assert.Equal("deck_favorite", reader.ReadString());
        var back = serializer.Unpack(new MemoryStream(memory.ToArray()));
        Assert.Equal(2, back.deck_favorite[0].deck_no);
        Assert.Equal(5000000001L, back.deck_favorite[0].card_no_1);
    }

    [Fact]
    public void ServerResponseMapUnpacksIntoWhatTheGameReads()
    {
        var bytes = Bytes((ref MessagePackWriter w) =>
        {
            w.WriteMapHeader(5);
            w.Write("unknown"); w.WriteMapHeader(1); w.Write("a"); w.WriteArrayHeader(2); w.Write(1); w.WriteNil();
            w.Write("dialog_message"); w.WriteNil();
            w.Write("body"); w.WriteMapHeader(1);
            w.Write("item_save_info"); w.WriteMapHeader(2);
            w.Write("u_card"); w.WriteArrayHeader(1); w.WriteMapHeader(3);
            w.Write("card_no"); w.Write(5000000001L);
            w.Write("card_exp"); w.Write(3000000000u);
            w.Write("card_id"); w.Write(101);
            w.Write("u_mypage_announce"); w.WriteMapHeader(2);
            w.Write("last_get_title_id"); w.WriteNil();
            w.Write("last_get_task_daily_id"); w.Write(7);
            w.Write("status_code"); w.Write(200);
            w.Write("reason_phrase"); w.Write("OK");
        });

        var root = Comm.MsgPackCustomSerializer.Card.Lock.Response.MsgPackSerializer.GetSerializer().Unpack(bytes);

        Assert.Equal(200, root.status_code);
        Assert.Equal("OK", root.reason_phrase);
        Assert.Null(root.dialog_message);
        var card = root.body.item_save_info.u_card[0];
        Assert.Equal(5000000001L, card.card_no);
        Assert.Equal(3000000000u, card.card_exp);
        Assert.Equal(101, card.card_id);
        Assert.Null(root.body.item_save_info.u_mypage_announce.last_get_title_id);
        Assert.Equal(7, root.body.item_save_info.u_mypage_announce.last_get_task_daily_id);
    }

    [Fact]
    public void ResponseTypeTheGameLeavesUnregisteredIsUnpackedByReflection()
    {
        var bytes = Bytes((ref MessagePackWriter w) =>
        {
            w.WriteMapHeader(2);
            w.Write("status_code"); w.Write(200);
            w.Write("body"); w.WriteMapHeader(2);
            w.Write("out_trade_no"); w.Write("T1");
            w.Write("order_sign"); w.Write("sig");
        });

        var root = Comm.MsgPackCustomSerializer.Shop.Zalrivancreateorder.Response.MsgPackSerializer.GetSerializer().Unpack(bytes);

        Assert.Equal(200, root.status_code);
        Assert.Equal("T1", root.body.out_trade_no);
        Assert.Equal("sig", root.body.order_sign);
    }
}
