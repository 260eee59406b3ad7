/*
 * Builds a MessagePack answer by hand, the way it arrives over the wire, and decodes it with the
 * game's generated card-lock response serializer. The test then checks the typed fields the game
 * reads. Those fields are the status, the reason phrase, one card and the announce record,
 * including values that only fit wide integer types.
 */
using System.Buffers;
using System.IO;
using Comm.Api;
using MessagePack;
using Xunit;

public class WireTests
{
    // The server's answer as it comes over the wire (a map keyed by names, with keys the game does not know and nils), read by
    // the game's own serializers into what the game reads.
    [Fact]
    public void ServerResponseMapUnpacksIntoWhatTheGameReads()
    {
        var buffer = new ArrayBufferWriter<byte>();
        var w = new MessagePackWriter(buffer);
        // The count of 5 must match the five top-level keys written below: unknown,
        // dialog_message, body, status_code and reason_phrase.
        w.WriteMapHeader(5);
        w.Write("unknown"); w.WriteMapHeader(1); w.Write("a"); w.WriteArrayHeader(2); w.Write(1); w.WriteNil();
        w.Write("dialog_message"); w.WriteNil();
        w.Write("body"); w.WriteMapHeader(1);
        w.Write("item_save_info"); w.WriteMapHeader(2);
        w.Write("u_card"); w.WriteArrayHeader(1); w.WriteMapHeader(3);
        // 5000000001 is above Int32.MaxValue, so it only comes back intact if card_no is read as a
        // long.
        w.Write("card_no"); w.Write(5000000001L);
        // 3000000000 fits a uint but not an int.
        w.Write("card_exp"); w.Write(3000000000u);
        w.Write("card_id"); w.Write(101);
        w.Write("u_mypage_announce"); w.WriteMapHeader(2);
        w.Write("last_get_title_id"); w.WriteNil();
        w.Write("last_get_task_daily_id"); w.Write(7);
        w.Write("status_code"); w.Write(200);
        w.Write("reason_phrase"); w.Write("OK");
        // MessagePackWriter buffers its output until Flush commits it to the ArrayBufferWriter, so
        // WrittenSpan is incomplete without this call.
        w.Flush();

        var root = Comm.MsgPackCustomSerializer.Card.Lock.Response.MsgPackSerializer.GetSerializer().Unpack(new MemoryStream(buffer.WrittenSpan.ToArray()));

        Assert.Equal((int)enStatusCode.OK, root.status_code);
        Assert.Equal("OK", root.reason_phrase);
        Assert.Null(root.dialog_message);
        var card = root.body.item_save_info.u_card[0];
        Assert.Equal(5000000001L, card.card_no);
        Assert.Equal(3000000000u, card.card_exp);
        Assert.Equal(101, card.card_id);
        Assert.Null(root.body.item_save_info.u_mypage_announce.last_get_title_id);
        Assert.Equal(7, root.body.item_save_info.u_mypage_announce.last_get_task_daily_id);
    }
}
