/*
 * Connect opens the socket and starts one background reader for that connection. Send serializes a
 * message with protobuf and writes the framed bytes on the caller's thread. Received frames cross
 * threads only through the locked received queue: the reader enqueues, and Update drains the queue
 * each frame and dispatches outside the lock, so the reader is never blocked while handlers run.
 * Parse turns a dispatched body into its response type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// The TCP connection to the game server. A reader thread queues the frames it receives; Update,
/// on the main thread, hands each to the GameMain.evt listeners of its opcode.
/// </summary>
public class NetworkManager : MonoBehaviour
{
    // Each frame, both ways: 4-byte big-endian body length, 4-byte big-endian opcode, protobuf body.
    private TcpClient client;
    /// <summary>
    /// Shared between the reader thread and the main thread; every access to it locks on the queue
    /// itself.
    /// </summary>
    private Queue<KeyValuePair<int, byte[]>> received = new Queue<KeyValuePair<int, byte[]>>();

    public bool Connect(string ip, int port, Action<bool> callback = null)
    {
        // Closing the old client ends its stream, so that client's reader fails its next read and
        // its thread exits.
        if (client != null)
        {
            client.Close();
        }
        bool ok = true;
        try
        {
            client = new TcpClient();
            client.Connect(ip, port);
            Thread reader = new Thread(Read);
            reader.IsBackground = true;
            // The stream is passed in, so each reader keeps the connection it was started with
            // even after client is replaced.
            reader.Start(client.GetStream());
        }
        catch (Exception e)
        {
            Debug.LogError("connect to " + ip + ":" + port + " failed: " + e.Message);
            // After a failure client is null, so a later Send fails inside its try block and only
            // logs the error.
            client = null;
            ok = false;
        }
        if (callback != null)
        {
            // callback runs synchronously before Connect returns, with the same result.
            callback(ok);
        }
        return ok;
    }

    public void Send(object packet)
    {
        // The cast throws InvalidCastException for any other object, and because this happens
        // outside the try in the two-argument Send, the exception reaches the caller.
        Packet p = (Packet)packet;
        Send(p.opcode, p.Message());
    }

    public void Send(int opcode, object message)
    {
        MemoryStream body = new MemoryStream();
        // Serialization happens outside the try, so a message that protobuf can't serialize throws
        // to the caller instead of being logged.
        Serializer.NonGeneric.Serialize(body, message);
        try
        {
            WriteFrame(client.GetStream(), opcode, body.ToArray());
        }
        catch (Exception e)
        {
            Debug.LogError("send " + opcode + " failed: " + e.Message);
        }
    }

    public T Parse<T>(object body)
    {
        // body must be the byte[] that a dispatch delivered; anything else fails the cast.
        return Serializer.Deserialize<T>(new MemoryStream((byte[])body));
    }

    public void Update()
    {
        while (true)
        {
            KeyValuePair<int, byte[]> frame;
            lock (received)
            {
                if (received.Count == 0)
                {
                    // Returns only when the queue is empty, so frames that arrive while this loop
                    // runs are dispatched in the same Update.
                    return;
                }
                frame = received.Dequeue();
            }
            // Runs outside the lock so handlers never hold up the reader thread.
            GameMain.Instance.evt.Dispatch(frame.Key, frame.Value);
        }
    }

    private void Read(object stream)
    {
        try
        {
            int opcode;
            byte[] body;
            while ((body = ReadFrame((Stream)stream, out opcode)) != null)
            {
                lock (received)
                {
                    received.Enqueue(new KeyValuePair<int, byte[]>(opcode, body));
                }
            }
        }
        catch (Exception)
        {
        }
    }

    public static void WriteFrame(Stream stream, int opcode, byte[] body)
    {
        byte[] frame = new byte[8 + body.Length];
        // The length goes first, then the opcode, each in big-endian order; for example opcode 5
        // with a 3-byte body gives 00 00 00 03 00 00 00 05 followed by the body.
        BitConverter.GetBytes(IPAddress.HostToNetworkOrder(body.Length)).CopyTo(frame, 0);
        BitConverter.GetBytes(IPAddress.HostToNetworkOrder(opcode)).CopyTo(frame, 4);
        body.CopyTo(frame, 8);
        // The whole frame goes out in one Write call.
        stream.Write(frame, 0, frame.Length);
    }

    /// <summary>
    /// Reads one frame; null when the stream has ended.
    /// </summary>
    public static byte[] ReadFrame(Stream stream, out int opcode)
    {
        opcode = 0;
        byte[] head = ReadBytes(stream, 8);
        if (head == null)
        {
            return null;
        }
        // A length of 0 gives an empty body, not null, so an empty message is still queued; a
        // negative length makes the array allocation throw, which ends the reader.
        opcode = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(head, 4));
        return ReadBytes(stream, IPAddress.NetworkToHostOrder(BitConverter.ToInt32(head, 0)));
    }

    private static byte[] ReadBytes(Stream stream, int count)
    {
        byte[] bytes = new byte[count];
        int got = 0;
        while (got < count)
        {
            int n = stream.Read(bytes, got, count - got);
            // A return of 0 means the peer closed the connection; a frame cut off partway is
            // discarded entirely.
            if (n <= 0)
            {
                return null;
            }
            got += n;
        }
        return bytes;
    }
}
