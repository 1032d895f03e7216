// Stand-in for fo-dicom 4 (the Dicom.Network namespaces), which can't be had here: the DICOM upper
// layer over TCP (PS3.8: A-ASSOCIATE-RQ/AC/RJ with presentation contexts, maximum PDU length,
// implementation UID and version, asynchronous operations window and SCP/SCU role selection;
// P-DATA-TF with fragmented PDVs; A-RELEASE; A-ABORT). DicomService runs one association, as
// acceptor (DicomServer hands each connection to a service class and its provider interfaces) or as
// requestor (DicomClient sends its queued requests on a new association each time it is sent).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Dicom.Log;

namespace Dicom.Network
{
    public interface INetworkStream : IDisposable
    {
        string RemoteHost { get; }
        int RemotePort { get; }
        Stream AsStream();
    }

    internal sealed class TcpNetworkStream : INetworkStream
    {
        private readonly TcpClient client;

        public TcpNetworkStream(TcpClient client)
        {
            this.client = client;
            client.NoDelay = true;
            IPEndPoint remote = (IPEndPoint)client.Client.RemoteEndPoint;
            RemoteHost = remote.Address.ToString();
            RemotePort = remote.Port;
        }

        public string RemoteHost { get; }
        public int RemotePort { get; }
        public Stream AsStream() => client.GetStream();
        public void Dispose() => client.Close();
    }

    public enum DicomAbortSource
    {
        ServiceUser = 0,
        ServiceProvider = 2
    }

    public enum DicomAbortReason
    {
        NotSpecified = 0,
        UnrecognizedPDU = 1,
        UnexpectedPDU = 2,
        UnrecognizedPDUParameter = 4,
        UnexpectedPDUParameter = 5,
        InvalidPDUParameter = 6
    }

    public enum DicomRejectResult
    {
        Permanent = 1,
        Transient = 2
    }

    public enum DicomRejectSource
    {
        ServiceUser = 1,
        ServiceProviderACSE = 2,
        ServiceProviderPresentation = 3
    }

    /// <summary>The reason of a rejection; the provider's reasons carry their source in the high byte.</summary>
    public enum DicomRejectReason
    {
        NoReasonGiven = 1,
        ApplicationContextNotSupported = 2,
        CallingAENotRecognized = 3,
        CalledAENotRecognized = 7,
        ProtocolVersionNotSupported = 0x202,
        TemporaryCongestion = 0x301,
        LocalLimitExceeded = 0x302
    }

    public enum DicomPresentationContextResult
    {
        Accept = 0,
        RejectUser = 1,
        RejectNoReason = 2,
        RejectAbstractSyntaxNotSupported = 3,
        RejectTransferSyntaxesNotSupported = 4,
        Proposed = 255
    }

    public class DicomNetworkException : Exception
    {
        public DicomNetworkException(string message) : base(message)
        {
        }
    }

    public class DicomAssociationRejectedException : DicomNetworkException
    {
        public DicomAssociationRejectedException(DicomRejectResult result, DicomRejectSource source, DicomRejectReason reason)
            : base(string.Format("Association rejected [result: {0}; source: {1}; reason: {2}]", result, source, reason))
        {
            RejectResult = result;
            RejectSource = source;
            RejectReason = reason;
        }

        public DicomRejectResult RejectResult { get; }
        public DicomRejectSource RejectSource { get; }
        public DicomRejectReason RejectReason { get; }
    }

    /// <summary>An abstract syntax with the transfer syntaxes proposed for it, and the answer.</summary>
    public sealed class DicomPresentationContext
    {
        private readonly List<DicomTransferSyntax> transferSyntaxes = new List<DicomTransferSyntax>();

        public DicomPresentationContext(byte pcid, DicomUID abstractSyntax) : this(pcid, abstractSyntax, null, null)
        {
        }

        /// <summary>With roles, the context proposes SCP/SCU role selection (a C-GET's storage contexts take the SCP role).</summary>
        public DicomPresentationContext(byte pcid, DicomUID abstractSyntax, bool? userRole, bool? providerRole)
        {
            ID = pcid;
            AbstractSyntax = abstractSyntax;
            UserRole = userRole;
            ProviderRole = providerRole;
            Result = DicomPresentationContextResult.Proposed;
        }

        public byte ID { get; internal set; }
        public DicomUID AbstractSyntax { get; }
        public bool? UserRole { get; internal set; }
        public bool? ProviderRole { get; internal set; }
        public DicomPresentationContextResult Result { get; private set; }
        public DicomTransferSyntax AcceptedTransferSyntax { get; private set; }

        public IList<DicomTransferSyntax> GetTransferSyntaxes() => transferSyntaxes;
        public bool HasTransferSyntax(DicomTransferSyntax syntax) => transferSyntaxes.Contains(syntax);

        public void AddTransferSyntax(DicomTransferSyntax syntax)
        {
            if (syntax != null && !transferSyntaxes.Contains(syntax))
            {
                transferSyntaxes.Add(syntax);
            }
        }

        public void SetResult(DicomPresentationContextResult result, DicomTransferSyntax acceptedTransferSyntax = null)
        {
            Result = result;
            AcceptedTransferSyntax = acceptedTransferSyntax;
        }

        /// <summary>
        /// Accepts the first of the given syntaxes (in their order) that was proposed; big endian ones are
        /// passed over, as the codec reads little endian only.
        /// </summary>
        public bool AcceptTransferSyntaxes(params DicomTransferSyntax[] acceptedTransferSyntaxes)
        {
            DicomTransferSyntax accepted = acceptedTransferSyntaxes.Where(syntax => !syntax.IsBigEndian).FirstOrDefault(HasTransferSyntax);
            SetResult(accepted != null ? DicomPresentationContextResult.Accept : DicomPresentationContextResult.RejectTransferSyntaxesNotSupported, accepted);
            return accepted != null;
        }

        /// <summary>Contexts for every image storage SOP class known here, proposing the SCP role.</summary>
        public static IEnumerable<DicomPresentationContext> GetScpRolePresentationContextsFromStorageUids(DicomStorageCategory category, params DicomTransferSyntax[] transferSyntaxes)
        {
            foreach (DicomUID uid in DicomUID.StorageClasses.Where(u => u.StorageCategory == category))
            {
                DicomPresentationContext context = new DicomPresentationContext(0, uid, false, true);
                foreach (DicomTransferSyntax syntax in transferSyntaxes)
                {
                    context.AddTransferSyntax(syntax);
                }
                yield return context;
            }
        }

        internal DicomPresentationContext Copy()
        {
            DicomPresentationContext copy = new DicomPresentationContext(0, AbstractSyntax, UserRole, ProviderRole);
            copy.transferSyntaxes.AddRange(transferSyntaxes);
            return copy;
        }
    }

    public sealed class DicomPresentationContextCollection : IEnumerable<DicomPresentationContext>
    {
        private readonly List<DicomPresentationContext> contexts = new List<DicomPresentationContext>();

        public int Count => contexts.Count;
        public DicomPresentationContext this[byte pcid] => contexts.FirstOrDefault(c => c.ID == pcid);

        /// <summary>Adds a context; one without an ID gets the next odd number.</summary>
        public void Add(DicomPresentationContext context)
        {
            if (context.ID == 0)
            {
                context.ID = (byte)(contexts.Count == 0 ? 1 : contexts.Max(c => c.ID) + 2);
            }
            contexts.Add(context);
        }

        public DicomPresentationContext Add(DicomUID abstractSyntax, params DicomTransferSyntax[] transferSyntaxes)
        {
            DicomPresentationContext context = new DicomPresentationContext(0, abstractSyntax);
            foreach (DicomTransferSyntax syntax in transferSyntaxes)
            {
                context.AddTransferSyntax(syntax);
            }
            Add(context);
            return context;
        }

        public IEnumerator<DicomPresentationContext> GetEnumerator() => contexts.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class DicomAssociation
    {
        public DicomAssociation()
        {
            PresentationContexts = new DicomPresentationContextCollection();
            MaximumPduLength = 16384;
        }

        public DicomAssociation(string callingAe, string calledAe) : this()
        {
            CallingAE = callingAe;
            CalledAE = calledAe;
        }

        public string CallingAE { get; set; }
        public string CalledAE { get; set; }
        public string RemoteHost { get; set; }
        public int RemotePort { get; set; }
        /// <summary>The largest P-DATA-TF the peer takes (as read) or this side takes (as sent); 0 is no limit.</summary>
        public uint MaximumPduLength { get; set; }
        /// <summary>Null when no asynchronous operations window is negotiated.</summary>
        public int? MaxAsyncOpsInvoked { get; set; }
        public int? MaxAsyncOpsPerformed { get; set; }
        public DicomPresentationContextCollection PresentationContexts { get; }

        /// <summary>The accepted context for a SOP class that can carry a dataset of that transfer syntax (any, when none is given).</summary>
        public DicomPresentationContext FindAccepted(DicomUID abstractSyntax, DicomTransferSyntax syntax = null) => PresentationContexts
            .Where(c => c.Result == DicomPresentationContextResult.Accept && c.AbstractSyntax == abstractSyntax)
            .OrderBy(c => c.AcceptedTransferSyntax == syntax ? 0 : 1)
            .FirstOrDefault(c => syntax == null || c.AcceptedTransferSyntax == syntax || !(syntax.IsEncapsulated || c.AcceptedTransferSyntax.IsEncapsulated));

        public override string ToString() => string.Format("{0} -> {1} ({2})", CallingAE, CalledAE, RemoteHost);
    }

    /// <summary>The upper layer's PDUs: association requests and answers, built and read.</summary>
    internal static class DicomPdu
    {
        private const string ApplicationContext = "1.2.840.10008.3.1.1.1";

        private static byte[] BigEndian(uint value, int size) => Enumerable.Range(0, size).Select(i => (byte)(value >> (8 * (size - 1 - i)))).ToArray();
        internal static uint ReadBigEndian(byte[] b, int p, int size) => Enumerable.Range(0, size).Aggregate(0u, (v, i) => (v << 8) | b[p + i]);
        private static byte[] Item(byte type, params byte[][] parts) => Item(type, parts.SelectMany(p => p).ToArray());
        private static byte[] Item(byte type, byte[] content) => new byte[] { type, 0 }.Concat(BigEndian((uint)content.Length, 2)).Concat(content).ToArray();
        private static byte[] Ascii(string text) => Encoding.ASCII.GetBytes(text ?? string.Empty);
        private static byte[] AeTitle(string ae) => Ascii((ae ?? string.Empty).PadRight(16).Substring(0, 16));

        internal static byte[] Pdu(byte type, byte[] body)
        {
            byte[] pdu = new byte[6 + body.Length];
            pdu[0] = type;
            BigEndian((uint)body.Length, 4).CopyTo(pdu, 2);
            body.CopyTo(pdu, 6);
            return pdu;
        }

        /// <summary>An A-ASSOCIATE-RQ (type 1) or -AC (type 2) of the association.</summary>
        internal static byte[] Associate(byte type, DicomAssociation association)
        {
            List<byte[]> parts = new List<byte[]> { new byte[] { 0, 1, 0, 0 }, AeTitle(association.CalledAE), AeTitle(association.CallingAE), new byte[32], Item(0x10, Ascii(ApplicationContext)) };
            List<byte[]> user = new List<byte[]> { Item(0x51, BigEndian(association.MaximumPduLength, 4)), Item(0x52, Ascii(DicomImplementation.ClassUID.UID)) };
            if (association.MaxAsyncOpsInvoked.HasValue)
            {
                user.Add(Item(0x53, BigEndian((uint)association.MaxAsyncOpsInvoked.Value, 2), BigEndian((uint)association.MaxAsyncOpsPerformed.GetValueOrDefault(), 2)));
            }
            foreach (DicomPresentationContext context in association.PresentationContexts)
            {
                if (type == 1)
                {
                    parts.Add(Item(0x20, new byte[] { context.ID, 0, 0, 0 }, Item(0x30, Ascii(context.AbstractSyntax.UID)),
                        context.GetTransferSyntaxes().SelectMany(s => Item(0x40, Ascii(s.UID.UID))).ToArray()));
                }
                else
                {
                    DicomPresentationContextResult result = context.Result == DicomPresentationContextResult.Proposed ? DicomPresentationContextResult.RejectAbstractSyntaxNotSupported : context.Result;
                    DicomTransferSyntax syntax = context.AcceptedTransferSyntax ?? context.GetTransferSyntaxes().FirstOrDefault() ?? DicomTransferSyntax.ImplicitVRLittleEndian;
                    parts.Add(Item(0x21, new byte[] { context.ID, 0, (byte)result, 0 }, Item(0x40, Ascii(syntax.UID.UID))));
                }
                if (context.UserRole.HasValue || context.ProviderRole.HasValue)
                {
                    user.Add(Item(0x54, BigEndian((uint)context.AbstractSyntax.UID.Length, 2), Ascii(context.AbstractSyntax.UID),
                        new[] { (byte)(context.UserRole.GetValueOrDefault() ? 1 : 0), (byte)(context.ProviderRole.GetValueOrDefault() ? 1 : 0) }));
                }
            }
            user.Add(Item(0x55, Ascii(DicomImplementation.Version)));
            parts.Add(Item(0x50, user.SelectMany(u => u).ToArray()));
            return Pdu(type, parts.SelectMany(p => p).ToArray());
        }

        private static IEnumerable<Tuple<byte, byte[]>> Items(byte[] b, int p, int end)
        {
            while (p + 4 <= end)
            {
                int length = (int)ReadBigEndian(b, p + 2, 2);
                yield return Tuple.Create(b[p], b.Skip(p + 4).Take(length).ToArray());
                p += 4 + length;
            }
        }

        private static string Text(byte[] b, int p = 0, int length = -1) => Encoding.ASCII.GetString(b, p, length < 0 ? b.Length - p : length).Trim(' ', '\0');

        /// <summary>Reads an A-ASSOCIATE-RQ into a new association, or an -AC into the one that was requested.</summary>
        internal static DicomAssociation ReadAssociate(byte[] body, DicomAssociation requested)
        {
            DicomAssociation association = requested ?? new DicomAssociation(Text(body, 20, 16), Text(body, 4, 16));
            foreach (Tuple<byte, byte[]> item in Items(body, 68, body.Length))
            {
                byte[] c = item.Item2;
                if (item.Item1 == 0x20)
                {
                    DicomPresentationContext context = new DicomPresentationContext(c[0], DicomUID.Parse(Text(Items(c, 4, c.Length).First(i => i.Item1 == 0x30).Item2)));
                    foreach (Tuple<byte, byte[]> syntax in Items(c, 4, c.Length).Where(i => i.Item1 == 0x40))
                    {
                        context.AddTransferSyntax(DicomTransferSyntax.Parse(Text(syntax.Item2)));
                    }
                    association.PresentationContexts.Add(context);
                }
                else if (item.Item1 == 0x21 && association.PresentationContexts[c[0]] != null)
                {
                    Tuple<byte, byte[]> syntax = Items(c, 4, c.Length).FirstOrDefault(i => i.Item1 == 0x40);
                    association.PresentationContexts[c[0]].SetResult((DicomPresentationContextResult)c[2], syntax == null || c[2] != 0 ? null : DicomTransferSyntax.Parse(Text(syntax.Item2)));
                }
                else if (item.Item1 == 0x50)
                {
                    foreach (Tuple<byte, byte[]> sub in Items(c, 0, c.Length))
                    {
                        byte[] v = sub.Item2;
                        switch (sub.Item1)
                        {
                            case 0x51: association.MaximumPduLength = ReadBigEndian(v, 0, 4); break;
                            case 0x53:
                                association.MaxAsyncOpsInvoked = (int)ReadBigEndian(v, 0, 2);
                                association.MaxAsyncOpsPerformed = (int)ReadBigEndian(v, 2, 2);
                                break;
                            case 0x54:
                                int length = (int)ReadBigEndian(v, 0, 2);
                                DicomUID uid = DicomUID.Parse(Text(v, 2, length));
                                foreach (DicomPresentationContext context in association.PresentationContexts.Where(pc => pc.AbstractSyntax == uid))
                                {
                                    context.UserRole = v[2 + length] == 1;
                                    context.ProviderRole = v[3 + length] == 1;
                                }
                                break;
                        }
                    }
                }
            }
            return association;
        }
    }

    public interface IDicomService
    {
        void OnReceiveAbort(DicomAbortSource source, DicomAbortReason reason);
        void OnConnectionClosed(Exception exception);
    }

    public interface IDicomServiceProvider : IDicomService
    {
        Task OnReceiveAssociationRequestAsync(DicomAssociation association);
        Task OnReceiveAssociationReleaseRequestAsync();
    }

    public interface IDicomCEchoProvider
    {
        DicomCEchoResponse OnCEchoRequest(DicomCEchoRequest request);
    }

    public interface IDicomCStoreProvider
    {
        DicomCStoreResponse OnCStoreRequest(DicomCStoreRequest request);
        void OnCStoreRequestException(string tempFileName, Exception e);
    }

    /// <summary>
    /// One association on one connection: reads PDUs on a thread of its own, puts DIMSE messages
    /// together from their PDVs, answers requests through the provider interfaces the class
    /// implements and hands responses to the requests that wait for them.
    /// </summary>
    public abstract class DicomService : IDisposable
    {
        private readonly INetworkStream network;
        private readonly Stream stream;
        private readonly object writeLock = new object();
        private readonly Dictionary<ushort, DicomRequest> pending = new Dictionary<ushort, DicomRequest>();
        private MemoryStream commandBytes = new MemoryStream(), dataBytes = new MemoryStream();
        private DicomDataset command;
        /// <summary>Guards the state that the reading thread changes and other threads wait for.</summary>
        protected readonly object Sync = new object();

        protected DicomService(INetworkStream stream, Encoding fallbackEncoding, Logger log)
        {
            // The fallback encoding argument is ignored here, while fo-dicom uses it to decode the
            // text of received datasets that name no character set.
            network = stream;
            this.stream = stream.AsStream();
            Logger = log;
        }

        public Logger Logger { get; }
        public DicomAssociation Association { get; protected set; }
        public bool IsConnected { get; private set; } = true;
        /// <summary>The requests sent that wait for their final response.</summary>
        public int PendingRequests
        {
            get { lock (pending) return pending.Count; }
        }

        /// <summary>Starts reading the connection.</summary>
        public void Start()
        {
            new Thread(ReadLoop) { IsBackground = true, Name = "DICOM service " + network.RemoteHost }.Start();
        }

        private byte[] Read(long length)
        {
            byte[] data = new byte[length];
            int total = 0, read;
            while (total < length && (read = stream.Read(data, total, (int)Math.Min(length - total, 1 << 20))) > 0)
            {
                total += read;
            }
            return total == length ? data : null;
        }

        private void ReadLoop()
        {
            Exception failure = null;
            try
            {
                byte[] header;
                while (IsConnected && (header = Read(6)) != null)
                {
                    byte[] body = Read(DicomPdu.ReadBigEndian(header, 2, 4));
                    if (body == null || !Receive(header[0], body))
                    {
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                failure = IsConnected ? e : null;
            }
            Close();
            OnConnectionClosed(failure);
        }

        /// <summary>Handles one PDU; false when the association has ended.</summary>
        private bool Receive(byte type, byte[] body)
        {
            switch (type)
            {
                case 1:
                    Association = DicomPdu.ReadAssociate(body, null);
                    Association.RemoteHost = network.RemoteHost;
                    Association.RemotePort = network.RemotePort;
                    IDicomServiceProvider provider = this as IDicomServiceProvider;
                    if (provider == null)
                    {
                        SendAbortAsync(DicomAbortSource.ServiceProvider, DicomAbortReason.UnexpectedPDU).Wait();
                        return false;
                    }
                    provider.OnReceiveAssociationRequestAsync(Association).Wait();
                    return true;
                case 2:
                    DicomPdu.ReadAssociate(body, Association);
                    OnReceiveAssociationAccept(Association);
                    return true;
                case 3:
                    OnReceiveAssociationReject((DicomRejectResult)body[1], (DicomRejectSource)body[2], (DicomRejectReason)(body[2] == 1 ? body[3] : (body[2] << 8) | body[3]));
                    return false;
                case 4:
                    ReceiveData(body);
                    return true;
                case 5:
                    OnReceiveAssociationReleaseRequest();
                    return true;
                case 6:
                    OnReceiveAssociationReleaseResponse();
                    return false;
                case 7:
                    OnReceiveAbort((DicomAbortSource)body[2], (DicomAbortReason)body[3]);
                    return false;
                default:
                    SendAbortAsync(DicomAbortSource.ServiceProvider, DicomAbortReason.UnrecognizedPDU).Wait();
                    return false;
            }
        }

        /// <summary>Puts messages together from the PDVs of a P-DATA-TF.</summary>
        private void ReceiveData(byte[] body)
        {
            for (int p = 0; p + 6 <= body.Length;)
            {
                int length = (int)DicomPdu.ReadBigEndian(body, p, 4);
                byte pcid = body[p + 4], header = body[p + 5];
                MemoryStream target = (header & 1) != 0 ? commandBytes : dataBytes;
                target.Write(body, p + 6, length - 2);
                p += 4 + length;
                if ((header & 2) == 0)
                {
                    continue;
                }
                if ((header & 1) != 0)
                {
                    byte[] bytes = commandBytes.ToArray();
                    commandBytes = new MemoryStream();
                    command = DicomCodec.Read(bytes, 0, bytes.Length, DicomTransferSyntax.ImplicitVRLittleEndian);
                    if (command.GetSingleValueOrDefault<ushort>(DicomTag.CommandDataSetType, 0x0101) == 0x0101)
                    {
                        Dispatch(Association.PresentationContexts[pcid], command, null);
                    }
                }
                else
                {
                    byte[] bytes = dataBytes.ToArray();
                    dataBytes = new MemoryStream();
                    DicomPresentationContext context = Association.PresentationContexts[pcid];
                    Dispatch(context, command, DicomCodec.Read(bytes, 0, bytes.Length, context.AcceptedTransferSyntax));
                }
            }
        }

        private void Dispatch(DicomPresentationContext context, DicomDataset commandSet, DicomDataset dataset)
        {
            ushort field = commandSet.GetSingleValueOrDefault<ushort>(DicomTag.CommandField, 0);
            if ((field & 0x8000) != 0)
            {
                DicomRequest request;
                ushort id = commandSet.GetSingleValueOrDefault<ushort>(DicomTag.MessageIDBeingRespondedTo, 0);
                lock (pending)
                {
                    pending.TryGetValue(id, out request);
                }
                if (request == null)
                {
                    return;
                }
                DicomResponse response = request.CreateResponse(commandSet);
                response.Dataset = dataset;
                response.PresentationContext = context;
                try
                {
                    request.PostResponse(this, response);
                }
                catch (Exception)
                {
                    // the handler's own fault ends neither the request nor the association
                }
                if (response.Status.State != DicomState.Pending)
                {
                    lock (pending)
                    {
                        pending.Remove(id);
                    }
                    OnRequestCompleted(request, response);
                }
                return;
            }
            DicomRequest received;
            switch ((DicomCommandField)field)
            {
                case DicomCommandField.CEchoRequest: received = new DicomCEchoRequest(commandSet); break;
                case DicomCommandField.CStoreRequest: received = new DicomCStoreRequest(commandSet, dataset); break;
                default: received = new DicomUnsupportedRequest(commandSet); break;
            }
            received.PresentationContext = context;
            if (dataset != null && received.Dataset == null)
            {
                received.Dataset = dataset;
            }
            SendResponseAsync(OnRequest(received)).Wait();
        }

        /// <summary>The answer to a request received: through the provider interface the class implements.</summary>
        protected virtual DicomResponse OnRequest(DicomRequest request)
        {
            if (request is DicomCEchoRequest && this is IDicomCEchoProvider)
            {
                return ((IDicomCEchoProvider)this).OnCEchoRequest((DicomCEchoRequest)request);
            }
            IDicomCStoreProvider store = this as IDicomCStoreProvider;
            if (request is DicomCStoreRequest && store != null)
            {
                try
                {
                    return store.OnCStoreRequest((DicomCStoreRequest)request);
                }
                catch (Exception e)
                {
                    // This stub always passes null as the temporary file name, while fo-dicom
                    // passes the name of the file that the incoming dataset was being written to.
                    store.OnCStoreRequestException(null, e);
                    return new DicomCStoreResponse((DicomCStoreRequest)request, DicomStatus.ProcessingFailure);
                }
            }
            // In this stub, requests other than C-ECHO and C-STORE always get SOP Class Not
            // Supported. fo-dicom instead hands C-FIND, C-MOVE, C-GET and the N- requests to their
            // own provider interfaces.
            return new DicomResponse(request, DicomStatus.SOPClassNotSupported);
        }

        protected virtual void OnReceiveAssociationAccept(DicomAssociation association)
        {
        }

        protected virtual void OnReceiveAssociationReject(DicomRejectResult result, DicomRejectSource source, DicomRejectReason reason)
        {
        }

        protected virtual void OnReceiveAssociationReleaseRequest()
        {
            IDicomServiceProvider provider = this as IDicomServiceProvider;
            (provider != null ? provider.OnReceiveAssociationReleaseRequestAsync() : SendAssociationReleaseResponseAsync()).Wait();
        }

        protected virtual void OnReceiveAssociationReleaseResponse()
        {
        }

        protected virtual void OnReceiveAbort(DicomAbortSource source, DicomAbortReason reason)
        {
            IDicomService service = this as IDicomService;
            if (service != null)
            {
                service.OnReceiveAbort(source, reason);
            }
        }

        protected virtual void OnRequestCompleted(DicomRequest request, DicomResponse response)
        {
        }

        protected virtual void OnConnectionClosed(Exception exception)
        {
            IDicomService service = this as IDicomService;
            if (service != null)
            {
                service.OnConnectionClosed(exception);
            }
        }

        private Task Write(byte[] pdu)
        {
            lock (writeLock)
            {
                stream.Write(pdu, 0, pdu.Length);
                stream.Flush();
            }
            return Task.CompletedTask;
        }

        public Task SendAssociationRequestAsync(DicomAssociation association)
        {
            Association = association;
            return Write(DicomPdu.Associate(1, association));
        }

        public Task SendAssociationAcceptAsync(DicomAssociation association)
        {
            Association = association;
            return Write(DicomPdu.Associate(2, association));
        }

        public Task SendAssociationRejectAsync(DicomRejectResult result, DicomRejectSource source, DicomRejectReason reason) =>
            Write(DicomPdu.Pdu(3, new byte[] { 0, (byte)result, (byte)source, (byte)reason }));

        public Task SendAssociationReleaseRequestAsync() => Write(DicomPdu.Pdu(5, new byte[4]));
        public Task SendAssociationReleaseResponseAsync() => Write(DicomPdu.Pdu(6, new byte[4]));
        public Task SendAbortAsync(DicomAbortSource source, DicomAbortReason reason) => Write(DicomPdu.Pdu(7, new byte[] { 0, 0, (byte)source, (byte)reason }));

        /// <summary>Sends a request on its accepted presentation context; its responses go to PostResponse.</summary>
        public Task SendRequestAsync(DicomRequest request)
        {
            DicomTransferSyntax syntax = request.HasDataset ? request.TransferSyntaxes[0] : null;
            request.PresentationContext = Association.FindAccepted(request.AbstractSyntax, syntax);
            if (request.PresentationContext == null)
            {
                throw new DicomNetworkException("No accepted presentation context for " + request.SOPClassUID);
            }
            lock (pending)
            {
                pending[request.MessageID] = request;
            }
            return Send(request);
        }

        public Task SendResponseAsync(DicomResponse response) => Send(response);

        /// <summary>Sends the command set and the dataset as PDVs no larger than the peer takes.</summary>
        private Task Send(DicomMessage message)
        {
            DicomPresentationContext context = message.PresentationContext;
            message.Command.AddOrUpdate(DicomTag.CommandDataSetType, (ushort)(message.HasDataset ? 0x0102 : 0x0101));
            byte[] commandSet = DicomCodec.Encode(message.Command, false);
            // The dataset is only encoded with the VR explicitness of the accepted syntax and is
            // not transcoded. fo-dicom transcodes a dataset whose transfer syntax differs from the
            // one accepted on the context.
            byte[] dataset = message.HasDataset ? DicomCodec.Encode(message.Dataset, context.AcceptedTransferSyntax.IsExplicitVR) : null;
            int chunk = (int)(Association.MaximumPduLength == 0 ? 1 << 20 : Math.Min(Association.MaximumPduLength, 1 << 20)) - 6;
            lock (writeLock)
            {
                foreach (byte[] part in new[] { commandSet, dataset }.Where(p => p != null))
                {
                    int offset = 0;
                    do
                    {
                        int length = Math.Min(chunk, part.Length - offset);
                        byte header = (byte)((part == commandSet ? 1 : 0) | (offset + length == part.Length ? 2 : 0));
                        byte[] pdv = new byte[length + 6];
                        pdv[0] = (byte)((length + 2) >> 24);
                        pdv[1] = (byte)((length + 2) >> 16);
                        pdv[2] = (byte)((length + 2) >> 8);
                        pdv[3] = (byte)(length + 2);
                        pdv[4] = context.ID;
                        pdv[5] = header;
                        Array.Copy(part, offset, pdv, 6, length);
                        Write(DicomPdu.Pdu(4, pdv));
                        offset += length;
                    }
                    while (offset < part.Length);
                }
            }
            return Task.CompletedTask;
        }

        /// <summary>Waits, up to the timeout, for a condition that the reading thread makes true.</summary>
        protected bool WaitFor(Func<bool> condition, int timeoutMs)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            lock (Sync)
            {
                while (!condition())
                {
                    TimeSpan left = end - DateTime.UtcNow;
                    if (timeoutMs >= 0 && left <= TimeSpan.Zero)
                    {
                        return false;
                    }
                    Monitor.Wait(Sync, timeoutMs >= 0 ? left : Timeout.InfiniteTimeSpan);
                }
                return true;
            }
        }

        /// <summary>Wakes the threads waiting in WaitFor.</summary>
        protected void Signal()
        {
            lock (Sync)
            {
                Monitor.PulseAll(Sync);
            }
        }

        private void Close()
        {
            IsConnected = false;
            network.Dispose();
            Signal();
        }

        public void Dispose()
        {
            Close();
        }
    }

    public interface IDicomServer : IDisposable
    {
        bool IsListening { get; }
        void Stop();
    }

    /// <summary>Listens on a port and hands each connection to a new service of class T.</summary>
    public sealed class DicomServer<T> : IDicomServer where T : DicomService, IDicomServiceProvider
    {
        private readonly TcpListener listener;

        internal DicomServer(int port)
        {
            listener = new TcpListener(IPAddress.Any, port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            IsListening = true;
            new Thread(Accept) { IsBackground = true, Name = "DICOM server " + port }.Start();
        }

        public bool IsListening { get; private set; }

        private void Accept()
        {
            while (IsListening)
            {
                try
                {
                    TcpClient client = listener.AcceptTcpClient();
                    T service = (T)Activator.CreateInstance(typeof(T), new TcpNetworkStream(client), Encoding.ASCII, new Logger.Null());
                    service.Start();
                }
                catch (Exception)
                {
                    // the listener stopped, or a connection failed before its service started
                }
            }
        }

        public void Stop()
        {
            IsListening = false;
            listener.Stop();
        }

        public void Dispose()
        {
            Stop();
        }
    }

    public static class DicomServer
    {
        public static IDicomServer Create<T>(int port) where T : DicomService, IDicomServiceProvider => new DicomServer<T>(port);
    }
}

namespace Dicom.Network.Client.EventArguments
{
    public class AssociationAcceptedEventArgs : EventArgs
    {
        public AssociationAcceptedEventArgs(DicomAssociation association)
        {
            Association = association;
        }

        public DicomAssociation Association { get; }
    }

    public class AssociationRejectedEventArgs : EventArgs
    {
        public AssociationRejectedEventArgs(DicomRejectResult result, DicomRejectSource source, DicomRejectReason reason)
        {
            Result = result;
            Source = source;
            Reason = reason;
        }

        public DicomRejectResult Result { get; }
        public DicomRejectSource Source { get; }
        public DicomRejectReason Reason { get; }
    }
}

namespace Dicom.Network.Client
{
    using Dicom.Network.Client.EventArguments;

    public delegate Task<DicomCStoreResponse> OnCStoreRequestCallback(DicomCStoreRequest request);

    /// <summary>
    /// Sends queued requests: each SendAsync opens an association with a context for each request
    /// (and the additional ones), sends the requests one after another, waits for their final
    /// responses and releases the association.
    /// </summary>
    public class DicomClient
    {
        private readonly List<DicomRequest> requests = new List<DicomRequest>();
        private readonly int requestTimeout, releaseTimeout;
        private int? asyncInvoked, asyncPerformed;

        public DicomClient(string host, int port, bool useTls, string callingAe, string calledAe,
            int associationRequestTimeoutInMs = 5000, int associationReleaseTimeoutInMs = 10000, int associationLingerTimeoutInMs = 50)
        {
            // useTls and associationLingerTimeoutInMs are ignored here, so the connection is
            // always plain TCP and the association is released as soon as the queue is done.
            // fo-dicom opens a TLS stream when useTls is true and keeps the association open for
            // the linger time in case more requests are added.
            Host = host;
            Port = port;
            CallingAe = callingAe;
            CalledAe = calledAe;
            requestTimeout = associationRequestTimeoutInMs;
            releaseTimeout = associationReleaseTimeoutInMs;
            AdditionalPresentationContexts = new List<DicomPresentationContext>();
        }

        public string Host { get; }
        public int Port { get; }
        public string CallingAe { get; }
        public string CalledAe { get; }
        public List<DicomPresentationContext> AdditionalPresentationContexts { get; set; }
        /// <summary>Answers the C-STORE requests that arrive on the association (a C-GET's instances).</summary>
        public OnCStoreRequestCallback OnCStoreRequest;

        public event EventHandler<AssociationAcceptedEventArgs> AssociationAccepted;
        public event EventHandler<AssociationRejectedEventArgs> AssociationRejected;
        public event EventHandler AssociationReleased;

        public void NegotiateAsyncOps(int invoked = 1, int performed = 1)
        {
            asyncInvoked = invoked;
            asyncPerformed = performed;
        }

        public Task AddRequestAsync(DicomRequest request)
        {
            lock (requests)
            {
                requests.Add(request);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// The token only stops the work if it is cancelled before Task.Run starts it; once sending
        /// has begun it is never checked, unlike fo-dicom, which watches it while sending.
        /// </summary>
        public Task SendAsync(CancellationToken cancellationToken = default(CancellationToken)) => Task.Run(() => Send(), cancellationToken);

        private sealed class Service : DicomService
        {
            private readonly DicomClient client;

            public Service(INetworkStream stream, DicomClient client) : base(stream, Encoding.ASCII, new Logger.Null())
            {
                this.client = client;
            }

            public bool Accepted, Released;
            public AssociationRejectedEventArgs Rejected;

            protected override void OnReceiveAssociationAccept(DicomAssociation association)
            {
                Accepted = true;
                Signal();
            }

            protected override void OnReceiveAssociationReject(DicomRejectResult result, DicomRejectSource source, DicomRejectReason reason)
            {
                Rejected = new AssociationRejectedEventArgs(result, source, reason);
                Signal();
            }

            protected override void OnReceiveAssociationReleaseResponse()
            {
                Released = true;
                Signal();
            }

            protected override void OnRequestCompleted(DicomRequest request, DicomResponse response) => Signal();

            protected override DicomResponse OnRequest(DicomRequest request)
            {
                OnCStoreRequestCallback handler = client.OnCStoreRequest;
                if (request is DicomCStoreRequest && handler != null)
                {
                    return handler((DicomCStoreRequest)request).Result;
                }
                return base.OnRequest(request);
            }

            public void Await(Func<bool> condition, int timeoutMs) => WaitFor(() => condition() || !IsConnected, timeoutMs);
        }

        private void Send()
        {
            DicomRequest[] queued;
            lock (requests)
            {
                queued = requests.ToArray();
                requests.Clear();
            }
            if (queued.Length == 0)
            {
                return;
            }
            DicomAssociation association = new DicomAssociation(CallingAe, CalledAe) { RemoteHost = Host, RemotePort = Port, MaxAsyncOpsInvoked = asyncInvoked, MaxAsyncOpsPerformed = asyncPerformed };
            foreach (DicomRequest request in queued)
            {
                if (!association.PresentationContexts.Any(c => c.AbstractSyntax == request.AbstractSyntax && c.GetTransferSyntaxes().SequenceEqual(request.TransferSyntaxes)))
                {
                    association.PresentationContexts.Add(request.AbstractSyntax, request.TransferSyntaxes);
                }
            }
            foreach (DicomPresentationContext context in AdditionalPresentationContexts)
            {
                association.PresentationContexts.Add(context.Copy());
            }
            TcpClient tcp = new TcpClient();
            tcp.Connect(Host, Port);
            using (Service service = new Service(new TcpNetworkStream(tcp), this))
            {
                service.Start();
                service.SendAssociationRequestAsync(association).Wait();
                service.Await(() => service.Accepted || service.Rejected != null, requestTimeout);
                if (service.Rejected != null)
                {
                    AssociationRejected?.Invoke(this, service.Rejected);
                    throw new DicomAssociationRejectedException(service.Rejected.Result, service.Rejected.Source, service.Rejected.Reason);
                }
                if (!service.Accepted)
                {
                    throw new DicomNetworkException(service.IsConnected ? "The association request timed out" : "The connection closed before the association was accepted");
                }
                AssociationAccepted?.Invoke(this, new AssociationAcceptedEventArgs(service.Association));
                foreach (DicomRequest request in queued)
                {
                    try
                    {
                        service.SendRequestAsync(request).Wait();
                    }
                    catch (DicomNetworkException)
                    {
                        request.PostResponse(service, request.CreateResponse(new DicomResponse(request, DicomStatus.SOPClassNotSupported).Command));
                        continue;
                    }
                    // Each request's final response is awaited before the next request is sent,
                    // whatever window NegotiateAsyncOps asked for. fo-dicom's client keeps sending
                    // until the negotiated number of outstanding operations is reached.
                    service.Await(() => service.PendingRequests == 0, Timeout.Infinite);
                    if (!service.IsConnected)
                    {
                        throw new DicomNetworkException("The association ended before " + request + " was answered");
                    }
                }
                service.SendAssociationReleaseRequestAsync().Wait();
                service.Await(() => service.Released, releaseTimeout);
                AssociationReleased?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
