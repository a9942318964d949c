// Stand-in for the game's server: answers each request opcode with the messages its fixture gives.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LitJson;
using ProtoBuf;

/// <summary>
/// Fixture: {"<request opcode>": [{"opcode": answer opcode, "type": message class, "fields": {...}}]}.
/// It holds no game rules: every request gets the same answers, in order.
/// </summary>
public class FixtureServer
{
    public List<KeyValuePair<int, byte[]>> received = new List<KeyValuePair<int, byte[]>>();
    private JsonData fixture;
    private TcpListener listener;
    private List<Stream> clients = new List<Stream>();

    public FixtureServer(string fixtureJson)
    {
        fixture = JsonMapper.ToObject(fixtureJson);
    }

    /// <summary>Listens on 127.0.0.1 at the port (0: any free one) and returns it.</summary>
    public int Start(int port)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Thread accept = new Thread(Accept);
        accept.IsBackground = true;
        accept.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    public void Stop()
    {
        listener.Stop();
        lock (clients)
        {
            foreach (Stream s in clients)
            {
                s.Close();
            }
        }
    }

    /// <summary>Sends a message to every client without a request, as the server does with pushes.</summary>
    public void Push(int opcode, object message)
    {
        MemoryStream body = new MemoryStream();
        Serializer.NonGeneric.Serialize(body, message);
        lock (clients)
        {
            foreach (Stream s in clients)
            {
                NetworkManager.WriteFrame(s, opcode, body.ToArray());
            }
        }
    }

    public T Request<T>(int opcode)
    {
        lock (received)
        {
            for (int i = received.Count - 1; i >= 0; i--)
            {
                if (received[i].Key == opcode)
                {
                    return Serializer.Deserialize<T>(new MemoryStream(received[i].Value));
                }
            }
        }
        return default(T);
    }

    private void Accept()
    {
        try
        {
            while (true)
            {
                Stream stream = listener.AcceptTcpClient().GetStream();
                lock (clients)
                {
                    clients.Add(stream);
                }
                Thread serve = new Thread(Serve);
                serve.IsBackground = true;
                serve.Start(stream);
            }
        }
        catch (Exception)
        {
        }
    }

    private void Serve(object o)
    {
        Stream stream = (Stream)o;
        try
        {
            int opcode;
            byte[] body;
            while ((body = NetworkManager.ReadFrame(stream, out opcode)) != null)
            {
                lock (received)
                {
                    received.Add(new KeyValuePair<int, byte[]>(opcode, body));
                }
                Console.WriteLine("request " + opcode);
                string key = opcode.ToString();
                if (!fixture.ContainsKey(key))
                {
                    continue;
                }
                JsonData answers = fixture[key];
                for (int i = 0; i < answers.Count; i++)
                {
                    Type type = typeof(NetworkManager).Assembly.GetType("com.torlebex.xxjn.proto." + (string)answers[i]["type"]);
                    object message = JsonMapper.ToObject(answers[i].ContainsKey("fields") ? answers[i]["fields"].ToJson() : "{}", type);
                    MemoryStream answer = new MemoryStream();
                    Serializer.NonGeneric.Serialize(answer, message);
                    lock (clients)
                    {
                        NetworkManager.WriteFrame(stream, (int)answers[i]["opcode"], answer.ToArray());
                    }
                }
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("client closed: " + e.Message);
        }
    }
}
