/*
 * Holds the message strings for the endpoint's error and status codes, and the lookup tables that
 * connect those strings to the eError and eStatus enums. Every string comes from StringTable.Get
 * with a fixed index and is read once into a static readonly field when the type is initialized.
 * Four properties each build one dictionary the first time they are read and keep it for later
 * reads. The two message tables map an enum member to one of those field strings. The two reverse
 * tables map a StringTable string back to an eError member, and neither of them reads the message
 * fields.
 */
using System.Collections.Generic;

namespace DraroTec.ManagementEndpoint.ServerEndpoints;

/// <summary>
/// All members are static, so the tables are shared by every caller in the assembly and last for
/// the life of the application domain. No method here takes arguments, and lookups go straight
/// through the returned Dictionary instances.
/// </summary>
internal static class MessageTables
{
    /// <summary>
    /// Stays null until the first read of __ErrorMessages__. It has no initializer, so type
    /// initialization leaves it null while the string fields below are being set.
    /// </summary>
    private static Dictionary<eError, string> @__errorMessages__;
    /// <summary>
    /// Backing store for __StatusMessages__. It is null until that property is first read, and from
    /// then on holds the instance the property returns.
    /// </summary>
    private static Dictionary<eStatus, string> @__statusMessages__;
    /// <summary>
    /// Backing store for __StringToError__. It is filled on first read, and every later read of the
    /// property returns the same instance.
    /// </summary>
    private static Dictionary<string, eError> @__stringToError__;
    /// <summary>
    /// Backing store for __StringToCode__. Its value type is eError, so this table also yields
    /// error codes rather than eStatus values.
    /// </summary>
    private static Dictionary<string, eError> @__stringToCode__;

    /// <summary>
    /// Maps an eError member to its message text, and the values are the static string fields
    /// declared further down. Example: __ErrorMessages__[eError.__RequestTimeout__] returns the
    /// same string instance held in __requestTimeout__. A member with no entry here throws
    /// KeyNotFoundException through the indexer, while TryGetValue returns false instead. Both
    /// __None__ and __Success__ give string.Empty, so the message text alone cannot tell those two
    /// apart.
    /// </summary>
    internal static Dictionary<eError, string> @__ErrorMessages__
    {
        get
        {
            // The ??= assigns only while the field is null, so the dictionary is built on the
            // first read and later reads skip the initializer. The collection initializer calls
            // Add for each pair. If two entries used the same key, Add would throw
            // ArgumentException before the assignment, leaving the field null, and every later
            // read would rebuild the table and throw again. Reading any of these fields first
            // forces the static string fields to be initialized, so none of the values is still
            // null when the table is built.
            @__errorMessages__ ??= new Dictionary<eError, string>
            {
                { eError.@__None__, string.Empty },
                { eError.@__Success__, string.Empty },
                { eError.@__RequestFailure__, @__requestFailure__ },
                { eError.@__RequestTimeout__, @__requestTimeout__ },
                { eError.@__RequestError__, @__requestError__ },
                { eError.@__UnexpectedResponse__, @__unexpectedResponse__ },
                { eError.@__NoResourceLoaded__, @__noResourceLoaded__ },
                { eError.@__ResourceLoadError__, @__resourceLoadError__ },
                { eError.@__CollectionNotInitialized__, @__collectionNotInitialized__ },
                { eError.@__SnifferNotInitialized__, @__snifferNotInitialized__ },
                { eError.@__ResourceNotFound__, @__resourceNotFound__ },
                { eError.@__CannotSendPacket__, @__cannotSendPacket__ },
                { eError.@__PlatformError__, @__platformError__ },
                { eError.@__NoSuchEndpoint__, @__noSuchEndpoint__ },
                { eError.@__ResourceAlreadyExists__, @__resourceAlreadyExists__ },
                { eError.@__NullReference__, @__nullReference__ },
                { eError.@__ConcurrentConnections__, @__concurrentConnections__ },
                { eError.@__NoResourcesLoaded__, @__noResourcesLoaded__ },
                { eError.@__NoAvailableResources__, @__noAvailableResources__ },
                { eError.@__LoaderError__, @__loaderError__ },
                { eError.@__InvalidResponsePort__, @__invalidResponsePort__ },
                { eError.@__NoRequestServiceAvailable__, @__noRequestServiceAvailable__ },
                { eError.@__InvalidRequestPort__, @__invalidRequestPort__ },
                { eError.@__PacketAlreadyTracked__, @__packetAlreadyTracked__ },
                { eError.@__InvalidPacketRequest__, @__invalidPacketRequest__ },
                { eError.@__InvalidMessageFormat__, @__invalidMessageFormat__ },
                { eError.@__AccessingDenied__, @__accessingDenied__ },
                { eError.@__InvalidRequestFormat__, @__invalidRequestFormat__ },
                { eError.@__AuthenticationFailure__, @__authenticationFailure__ },
                { eError.@__AlreadyRegisteredSession__, @__alreadyRegisteredSession__ },
                { eError.@__AlreadyTrackingPacket__, @__alreadyTrackingPacket__ },
                { eError.@__PredicateEmpty__, @__predicateEmpty__ },
                { eError.@__InvalidSessionChannelPort__, @__invalidSessionChannelPort__ },
                { eError.@__ServerOffline__, @__serverOffline__ },
                { eError.@__PortIsNotActive__, @__portIsNotActive__ },
                { eError.@__SessionNotInitialized__, @__sessionNotInitialized__ },
                { eError.@__ServerSuspend__, @__serverSuspend__ },
                { eError.@__ServerNotInitialized__, @__serverNotInitialized__ },
                { eError.@__UnsupportedPlatform__, @__unsupportedPlatform__ },
                { eError.@__LockNotInitialized__, @__lockNotInitialized__ },
                { eError.@__LockReleased__, @__lockReleased__ },
                { eError.@__MMSectionNotInitialized__, @__mmSectionNotInitialized__ },
                { eError.@__UnableAcquireLock__, @__unableAcquireLock__ },
                { eError.@__MMCannotBeExpanded__, @__mmCannotBeExpanded__ },
                { eError.@__MMNotInitialized__, @__mmNotInitialized__ },
                { eError.@__TooManyPackets__, @__tooManyPackets__ },
                { eError.@__NullPacket__, @__nullPacket__ },
                { eError.@__InvalidQueryRequest__, @__invalidQueryRequest__ },
                { eError.@__PacketIsNull__, @__packetIsNull__ },
                { eError.@__InvalidResponseFormat__, @__invalidResponseFormat__ },
                { eError.@__NotAvailableOrEmpty__, @__notAvailableOrEmpty__ },
                { eError.@__QueryContractIsEmpty__, @__queryContractIsEmpty__ },
                { eError.@__SContractIsEmpty__, @__sContractIsEmpty__ },
                { eError.@__SContractIDIsNull__, @__sContractIDIsNull__ },
                { eError.@__SContractNullRef__, @__sContractNullRef__ },
                { eError.@__UnknownError__, @__unknownError__ },
                { eError.@__ConcurrentThreads__, @__concurrentThreads__ },
                { eError.@__ServiceIsNull__, @__serviceIsNull__ },
                { eError.@__ServiceOrServerError__, @__serviceOrServerError__ },
                { eError.@__UnableToCreateInstanceOf__, @__unableToCreateInstanceOf__ },
                { eError.@__InvalidMethod__, @__invalidMethod__ },
                { eError.@__MethodAlreadyExists__, @__methodAlreadyExists__ },
                { eError.@__InternalError__, @__internalError__ },
                { eError.@__PipeDestinationNotExists__, @__pipeDestinationNotExists__ },
                { eError.@__PipeDestinationIsNull__, @__pipeDestinationIsNull__ },
                { eError.@__ChannelError__, @__channelError__ },
                { eError.@__ConnectorError__, @__connectorError__ },
                { eError.@__NullObject__, @__nullObject__ },
                { eError.@__SessionError__, @__sessionError__ },
                { eError.@__NullBuffer__, @__nullBuffer__ },
                { eError.@__InvalidBufferLength__, @__invalidBufferLength__ },
                { eError.@__NetTransportServiceNotInitialized__, @__netTransportServiceNotInitialized__ },
                { eError.@__NotImplemented__, @__notImplemented__ },
                { eError.@__UDP__, @__udp__ },
                { eError.@__NamedPipe__, @__namedPipe__ },
                { eError.@__MemoryMapped__, @__memoryMapped__ },
                { eError.@__CompilerError__, @__compilerError__ },
                { eError.@__Internal__, @__internal__ },
                { eError.@__WebSocket__, @__webSocket__ },
                { eError.@__InternalScheme__, @__internalScheme__ },
                { eError.@__Network__, @__network__ },
                { eError.@__Ws__, @__ws__ },
                { eError.@__Int__, @__int__ },
                { eError.@__Http__, @__http__ },
                { eError.@__Mmap__, @__mmap__ },
                { eError.@__Inp__, @__inp__ },
                { eError.@__BadRequest__, @__badRequest__ },
                { eError.@__NoRequests__, @__noRequests__ },
                { eError.@__PacketTooMany__, @__packetTooMany__ },
                { eError.@__IsSuspend__, @__isSuspend__ },
                { eError.@__ServerBusy__, @__serverBusy__ },
                { eError.@__TCP__, @__tcp__ },
                { eError.@__EndpointLoader__, @__endpointLoader__ },
                { eError.@__CoreLoader__, @__coreLoader__ },
                { eError.@__ProtocolNotSupported__, @__protocolNotSupported__ },
                { eError.@__Uri__, @__uri__ },
                { eError.@__Loopback__, @__loopback__ },
                { eError.@__File__, @__file__ },
                { eError.@__Localhost__, @__localhost__ },
                { eError.@__Cpu__, @__cpu__ },
                { eError.@__Https__, @__https__ },
                { eError.@__Local__, @__local__ },
                { eError.@__LocalhostScheme__, @__localhostScheme__ },
                { eError.@__LoopbackScheme__, @__loopbackScheme__ },
                { eError.@__UdpScheme__, @__udpScheme__ },
                { eError.@__InternalName__, @__internalName__ },
                { eError.@__Memory__, @__memory__ },
                { eError.@__FileScheme__, @__fileScheme__ },
                { eError.@__Xns__, @__xns__ },
                { eError.@__InternalUpper__, @__internalUpper__ },
                { eError.@__Np__, @__np__ },
                { eError.@__MemoryScheme__, @__memoryScheme__ },
            };

            // The stored instance is returned and not a copy. Any Add, Remove or indexer write by
            // a caller changes the table that every later reader sees.
            return @__errorMessages__;
        }
    }

    /// <summary>
    /// Maps eStatus members to message text and uses the same string fields as __ErrorMessages__.
    /// Example: eStatus.__NullBuffer__ and eError.__NullBuffer__ both resolve to the single
    /// __nullBuffer__ instance. Unlike the error table, this one has an entry for __BadResponse__
    /// and none for __Success__ or for the transport-named members.
    /// </summary>
    internal static Dictionary<eStatus, string> @__StatusMessages__
    {
        get
        {
            // Built lazily and in the same way as the error table. Keys must be unique, because
            // the initializer goes through Add. An eStatus value with no entry throws
            // KeyNotFoundException when read through the indexer.
            @__statusMessages__ ??= new Dictionary<eStatus, string>
            {
                { eStatus.@__None__, string.Empty },
                { eStatus.@__RequestFailure__, @__requestFailure__ },
                { eStatus.@__RequestTimeout__, @__requestTimeout__ },
                { eStatus.@__RequestError__, @__requestError__ },
                { eStatus.@__UnexpectedResponse__, @__unexpectedResponse__ },
                { eStatus.@__NoResourceLoaded__, @__noResourceLoaded__ },
                { eStatus.@__ResourceLoadError__, @__resourceLoadError__ },
                { eStatus.@__CollectionNotInitialized__, @__collectionNotInitialized__ },
                { eStatus.@__SnifferNotInitialized__, @__snifferNotInitialized__ },
                { eStatus.@__BadResponse__, @__badResponse__ },
                { eStatus.@__ResourceNotFound__, @__resourceNotFound__ },
                { eStatus.@__CannotSendPacket__, @__cannotSendPacket__ },
                { eStatus.@__PlatformError__, @__platformError__ },
                { eStatus.@__NoSuchEndpoint__, @__noSuchEndpoint__ },
                { eStatus.@__ResourceAlreadyExists__, @__resourceAlreadyExists__ },
                { eStatus.@__NullReference__, @__nullReference__ },
                { eStatus.@__ConcurrentConnections__, @__concurrentConnections__ },
                { eStatus.@__NoResourcesLoaded__, @__noResourcesLoaded__ },
                { eStatus.@__NoAvailableResources__, @__noAvailableResources__ },
                { eStatus.@__LoaderError__, @__loaderError__ },
                { eStatus.@__InvalidResponsePort__, @__invalidResponsePort__ },
                { eStatus.@__NoRequestServiceAvailable__, @__noRequestServiceAvailable__ },
                { eStatus.@__InvalidRequestPort__, @__invalidRequestPort__ },
                { eStatus.@__PacketAlreadyTracked__, @__packetAlreadyTracked__ },
                { eStatus.@__InvalidPacketRequest__, @__invalidPacketRequest__ },
                { eStatus.@__InvalidMessageFormat__, @__invalidMessageFormat__ },
                { eStatus.@__AccessingDenied__, @__accessingDenied__ },
                { eStatus.@__InvalidRequestFormat__, @__invalidRequestFormat__ },
                { eStatus.@__AuthenticationFailure__, @__authenticationFailure__ },
                { eStatus.@__AlreadyRegisteredSession__, @__alreadyRegisteredSession__ },
                { eStatus.@__AlreadyTrackingPacket__, @__alreadyTrackingPacket__ },
                { eStatus.@__PredicateEmpty__, @__predicateEmpty__ },
                { eStatus.@__InvalidSessionChannelPort__, @__invalidSessionChannelPort__ },
                { eStatus.@__ServerOffline__, @__serverOffline__ },
                { eStatus.@__PortIsNotActive__, @__portIsNotActive__ },
                { eStatus.@__SessionNotInitialized__, @__sessionNotInitialized__ },
                { eStatus.@__ServerSuspend__, @__serverSuspend__ },
                { eStatus.@__ServerNotInitialized__, @__serverNotInitialized__ },
                { eStatus.@__UnsupportedPlatform__, @__unsupportedPlatform__ },
                { eStatus.@__LockNotInitialized__, @__lockNotInitialized__ },
                { eStatus.@__LockReleased__, @__lockReleased__ },
                { eStatus.@__MMSectionNotInitialized__, @__mmSectionNotInitialized__ },
                { eStatus.@__UnableAcquireLock__, @__unableAcquireLock__ },
                { eStatus.@__MMCannotBeExpanded__, @__mmCannotBeExpanded__ },
                { eStatus.@__MMNotInitialized__, @__mmNotInitialized__ },
                { eStatus.@__TooManyPackets__, @__tooManyPackets__ },
                { eStatus.@__NullPacket__, @__nullPacket__ },
                { eStatus.@__InvalidQueryRequest__, @__invalidQueryRequest__ },
                { eStatus.@__PacketIsNull__, @__packetIsNull__ },
                { eStatus.@__InvalidResponseFormat__, @__invalidResponseFormat__ },
                { eStatus.@__NotAvailableOrEmpty__, @__notAvailableOrEmpty__ },
                { eStatus.@__QueryContractIsEmpty__, @__queryContractIsEmpty__ },
                { eStatus.@__SContractIsEmpty__, @__sContractIsEmpty__ },
                { eStatus.@__SContractIDIsNull__, @__sContractIDIsNull__ },
                { eStatus.@__SContractNullRef__, @__sContractNullRef__ },
                { eStatus.@__UnknownError__, @__unknownError__ },
                { eStatus.@__ConcurrentThreads__, @__concurrentThreads__ },
                { eStatus.@__ServiceIsNull__, @__serviceIsNull__ },
                { eStatus.@__ServiceOrServerError__, @__serviceOrServerError__ },
                { eStatus.@__UnableToCreateInstanceOf__, @__unableToCreateInstanceOf__ },
                { eStatus.@__InvalidMethod__, @__invalidMethod__ },
                { eStatus.@__MethodAlreadyExists__, @__methodAlreadyExists__ },
                { eStatus.@__InternalError__, @__internalError__ },
                { eStatus.@__PipeDestinationNotExists__, @__pipeDestinationNotExists__ },
                { eStatus.@__PipeDestinationIsNull__, @__pipeDestinationIsNull__ },
                { eStatus.@__ChannelError__, @__channelError__ },
                { eStatus.@__ConnectorError__, @__connectorError__ },
                { eStatus.@__NullObject__, @__nullObject__ },
                { eStatus.@__SessionError__, @__sessionError__ },
                { eStatus.@__NullBuffer__, @__nullBuffer__ },
                { eStatus.@__InvalidBufferLength__, @__invalidBufferLength__ },
                { eStatus.@__NetTransportServiceNotInitialized__, @__netTransportServiceNotInitialized__ },
                { eStatus.@__NotImplemented__, @__notImplemented__ },
            };

            // Returns the shared instance, so changes made through it affect every later caller.
            return @__statusMessages__;
        }
    }

    /// <summary>
    /// Reverse table that turns a string into an eError member. No comparer is passed, so keys are
    /// compared with the default string equality, which is ordinal and case-sensitive. Example: ""
    /// finds __None__. A string that differs only in letter case from a key misses. A null key
    /// throws ArgumentNullException from both the indexer and TryGetValue.
    /// </summary>
    internal static Dictionary<string, eError> @__StringToError__
    {
        get
        {
            // The keys are whatever StringTable.Get returns at the moment of first read. If two
            // different indices return equal strings, Add throws on this first read. Several
            // eError values here can also be reached from a different key in __StringToCode__.
            @__stringToError__ ??= new Dictionary<string, eError>
            {
            { string.Empty, eError.@__None__ },
            { StringTable.Get(29830), eError.@__ConcurrentThreads__ },
            { StringTable.Get(30137), eError.@__ServiceIsNull__ },
            { StringTable.Get(30131), eError.@__ServiceOrServerError__ },
            { StringTable.Get(30117), eError.@__UnableToCreateInstanceOf__ },
            { StringTable.Get(30111), eError.@__InvalidMethod__ },
            { StringTable.Get(30097), eError.@__MethodAlreadyExists__ },
            { StringTable.Get(30091), eError.@__InternalError__ },
            { StringTable.Get(30205), eError.@__PipeDestinationNotExists__ },
            { StringTable.Get(30199), eError.@__PipeDestinationIsNull__ },
            { StringTable.Get(30185), eError.@__ChannelError__ },
            { StringTable.Get(30179), eError.@__ConnectorError__ },
            { StringTable.Get(30165), eError.@__NullObject__ },
            { StringTable.Get(30159), eError.@__SessionError__ },
            { StringTable.Get(30145), eError.@__QueryContractIsEmpty__ },
            { StringTable.Get(30267), eError.@__UnknownError__ },
            { StringTable.Get(30253), eError.@__SContractIsEmpty__ },
            { StringTable.Get(30247), eError.@__SContractIDIsNull__ },
            { StringTable.Get(30233), eError.@__SContractNullRef__ },
            { StringTable.Get(30227), eError.@__UnsupportedPlatform__ },
            { StringTable.Get(30213), eError.@__LockNotInitialized__ },
            { StringTable.Get(30335), eError.@__LockReleased__ },
            { StringTable.Get(30321), eError.@__MMSectionNotInitialized__ },
            { StringTable.Get(30315), eError.@__UnableAcquireLock__ },
            { StringTable.Get(30301), eError.@__MMCannotBeExpanded__ },
            { StringTable.Get(30295), eError.@__MMNotInitialized__ },
            { StringTable.Get(30281), eError.@__TooManyPackets__ },
            { StringTable.Get(30275), eError.@__NullPacket__ },
            { StringTable.Get(30389), eError.@__InvalidQueryRequest__ },
            { StringTable.Get(30383), eError.@__PacketIsNull__ },
            { StringTable.Get(30369), eError.@__InvalidResponseFormat__ },
            { StringTable.Get(30363), eError.@__NotAvailableOrEmpty__ },
            { StringTable.Get(30349), eError.@__ServerOffline__ },
            { StringTable.Get(30343), eError.@__ServerNotInitialized__ },
            { StringTable.Get(30457), eError.@__PortIsNotActive__ },
            { StringTable.Get(30451), eError.@__SessionNotInitialized__ },
            { StringTable.Get(30437), eError.@__ServerSuspend__ },
            { StringTable.Get(30431), eError.@__LoaderError__ },
            { StringTable.Get(30417), eError.@__ConcurrentConnections__ },
            { StringTable.Get(30411), eError.@__NoResourcesLoaded__ },
            { StringTable.Get(30525), eError.@__NoAvailableResources__ },
            { StringTable.Get(30519), eError.@__InvalidResponsePort__ },
            { StringTable.Get(30505), eError.@__NoRequestServiceAvailable__ },
            { StringTable.Get(30499), eError.@__InvalidRequestPort__ },
            { StringTable.Get(30485), eError.@__PacketAlreadyTracked__ },
            { StringTable.Get(30479), eError.@__InvalidPacketRequest__ },
            { StringTable.Get(30465), eError.@__InvalidMessageFormat__ },
            { StringTable.Get(30587), eError.@__AccessingDenied__ },
            { StringTable.Get(30573), eError.@__InvalidRequestFormat__ },
            { StringTable.Get(30567), eError.@__AuthenticationFailure__ },
            { StringTable.Get(30553), eError.@__AlreadyRegisteredSession__ },
            { StringTable.Get(30547), eError.@__AlreadyTrackingPacket__ },
            { StringTable.Get(30533), eError.@__PredicateEmpty__ },
            { StringTable.Get(30655), eError.@__InvalidSessionChannelPort__ },
            };

            // Returns the table cached on first read, and the same instance on each later read.
            return @__stringToError__;
        }
    }

    /// <summary>
    /// Second string-to-eError table, separate from __StringToError__. Its keys cover the
    /// transport- and scheme-named members together with many of the error members. Some members
    /// appear in both reverse tables under different StringTable indices. For example,
    /// __ConcurrentThreads__ is keyed by Get(29830) there and by Get(32346) here. The two tables
    /// therefore do not have to agree on which string names a given code.
    /// </summary>
    internal static Dictionary<string, eError> @__StringToCode__
    {
        get
        {
            // Several members keyed here, such as __TcpScheme__, __Host__, __Pipe__, __Mem__ and
            // __Nps__, have no entry in __ErrorMessages__. A value taken from this table and then
            // passed to that table's indexer throws KeyNotFoundException for those members.
            // TryGetValue avoids that.
            @__stringToCode__ ??= new Dictionary<string, eError>
            {
            { string.Empty, eError.@__None__ },
            { StringTable.Get(30641), eError.@__TcpScheme__ },
            { StringTable.Get(30618), eError.@__Host__ },
            { StringTable.Get(30704), eError.@__Pipe__ },
            { StringTable.Get(30694), eError.@__Mem__ },
            { StringTable.Get(30678), eError.@__Nps__ },
            { StringTable.Get(30662), eError.@__Uri__ },
            { StringTable.Get(28723), eError.@__Loopback__ },
            { StringTable.Get(28706), eError.@__File__ },
            { StringTable.Get(28691), eError.@__Localhost__ },
            { StringTable.Get(28796), eError.@__Cpu__ },
            { StringTable.Get(28778), eError.@__Https__ },
            { StringTable.Get(28762), eError.@__Local__ },
            { StringTable.Get(28854), eError.@__LocalhostScheme__ },
            { StringTable.Get(28883), eError.@__FileScheme__ },
            { StringTable.Get(29128), eError.@__LoopbackScheme__ },
            { StringTable.Get(29216), eError.@__UdpScheme__ },
            { StringTable.Get(29374), eError.@__InternalName__ },
            { StringTable.Get(29333), eError.@__Memory__ },
            { StringTable.Get(29419), eError.@__Xns__ },
            { StringTable.Get(29490), eError.@__InternalUpper__ },
            { StringTable.Get(29450), eError.@__Np__ },
            { StringTable.Get(29536), eError.@__MemoryScheme__ },
            { StringTable.Get(29590), eError.@__WebSocket__ },
            { StringTable.Get(29668), eError.@__InternalScheme__ },
            { StringTable.Get(29654), eError.@__Network__ },
            { StringTable.Get(29639), eError.@__Ws__ },
            { StringTable.Get(31755), eError.@__Int__ },
            { StringTable.Get(31826), eError.@__Http__ },
            { StringTable.Get(31908), eError.@__Mmap__ },
            { StringTable.Get(31872), eError.@__Inp__ },
            { StringTable.Get(31966), eError.@__ServerBusy__ },
            { StringTable.Get(32045), eError.@__BadRequest__ },
            { StringTable.Get(32014), eError.@__NoRequests__ },
            { StringTable.Get(32111), eError.@__PacketTooMany__ },
            { StringTable.Get(32068), eError.@__IsSuspend__ },
            { StringTable.Get(32177), eError.@__TCP__ },
            { StringTable.Get(32157), eError.@__EndpointLoader__ },
            { StringTable.Get(32137), eError.@__CoreLoader__ },
            { StringTable.Get(32239), eError.@__ProtocolNotSupported__ },
            { StringTable.Get(32205), eError.@__Internal__ },
            { StringTable.Get(32319), eError.@__UDP__ },
            { StringTable.Get(32299), eError.@__NamedPipe__ },
            { StringTable.Get(32281), eError.@__MemoryMapped__ },
            { StringTable.Get(32265), eError.@__CompilerError__ },
            { StringTable.Get(32346), eError.@__ConcurrentThreads__ },
            { StringTable.Get(32327), eError.@__ServiceIsNull__ },
            { StringTable.Get(32438), eError.@__ServiceOrServerError__ },
            { StringTable.Get(32423), eError.@__UnableToCreateInstanceOf__ },
            { StringTable.Get(32400), eError.@__InvalidMethod__ },
            { StringTable.Get(32510), eError.@__MethodAlreadyExists__ },
            { StringTable.Get(32494), eError.@__InternalError__ },
            { StringTable.Get(32472), eError.@__PipeDestinationNotExists__ },
            { StringTable.Get(32458), eError.@__SessionError__ },
            { StringTable.Get(32559), eError.@__PipeDestinationIsNull__ },
            { StringTable.Get(32528), eError.@__ChannelError__ },
            { StringTable.Get(32515), eError.@__ConnectorError__ },
            { StringTable.Get(32616), eError.@__NullObject__ },
            { StringTable.Get(32597), eError.@__NullBuffer__ },
            { StringTable.Get(32577), eError.@__InvalidBufferLength__ },
            { StringTable.Get(32685), eError.@__NetTransportServiceNotInitialized__ },
            { StringTable.Get(32659), eError.@__NotImplemented__ },
            { StringTable.Get(32753), eError.@__UnknownError__ },
            { StringTable.Get(32739), eError.@__QueryContractIsEmpty__ },
            { StringTable.Get(32719), eError.@__SContractIsEmpty__ },
            { StringTable.Get(30783), eError.@__SContractIDIsNull__ },
            { StringTable.Get(30762), eError.@__SContractNullRef__ },
            };

            // Returns the cached instance. Lookups use ordinal, case-sensitive comparison, the
            // same as the other string table.
            return @__stringToCode__;
        }
    }

    /// <summary>
    /// Static field initializers run in textual order before the first use of any static field of
    /// this class. Each StringTable.Get call here therefore runs once per application domain. If
    /// any of these calls throws, type initialization fails, and every later access to the class
    /// throws TypeInitializationException. Because the fields are readonly, they can be reassigned
    /// only during that initialization.
    /// </summary>
    internal static readonly string @__uri__ = StringTable.Get(30832);

    /// <summary>
    /// Read only by __ErrorMessages__, as the value for eError.__Loopback__. __StringToCode__ keys
    /// its own __Loopback__ entry with a separate StringTable index and does not use this field.
    /// </summary>
    internal static readonly string @__loopback__ = StringTable.Get(25709);

    internal static readonly string @__file__ = StringTable.Get(24582);

    internal static readonly string @__localhost__ = StringTable.Get(27673);

    internal static readonly string @__cpu__ = StringTable.Get(26661);

    /// <summary>
    /// Value for eError.__Https__ in __ErrorMessages__ only. __StatusMessages__ has no eStatus
    /// entry that uses it.
    /// </summary>
    internal static readonly string @__https__ = StringTable.Get(21557);

    internal static readonly string @__local__ = StringTable.Get(22479);

    internal static readonly string @__localhostScheme__ = StringTable.Get(21475);

    internal static readonly string @__fileScheme__ = StringTable.Get(24552);

    internal static readonly string @__loopbackScheme__ = StringTable.Get(23525);

    /// <summary>
    /// Message for eError.__UdpScheme__ in __ErrorMessages__. The reverse entry for __UdpScheme__
    /// in __StringToCode__ comes from a different StringTable call, so the two strings need not
    /// match.
    /// </summary>
    internal static readonly string @__udpScheme__ = StringTable.Get(18415);

    internal static readonly string @__internalName__ = StringTable.Get(17403);

    /// <summary>
    /// Used only as the __ErrorMessages__ value for eError.__Memory__.
    /// </summary>
    internal static readonly string @__memory__ = StringTable.Get(20353);

    /// <summary>
    /// Not used in any table.
    /// </summary>
    internal static readonly string @__unknown__ = StringTable.Get(19328);

    /// <summary>
    /// Not used in any table.
    /// </summary>
    internal static readonly string @__internalLower__ = StringTable.Get(14225);

    internal static readonly string @__host__ = StringTable.Get(13212);

    internal static readonly string @__pipe__ = StringTable.Get(16305);

    internal static readonly string @__pipeUpper__ = StringTable.Get(15168);

    /// <summary>
    /// Message for eError.__Xns__. It appears only in __ErrorMessages__, and neither reverse table
    /// has a key for __Xns__ built from this field.
    /// </summary>
    internal static readonly string @__xns__ = StringTable.Get(10056);

    internal static readonly string @__internalUpper__ = StringTable.Get(9045);

    internal static readonly string @__np__ = StringTable.Get(12123);

    internal static readonly string @__memoryScheme__ = StringTable.Get(11094);

    /// <summary>
    /// Value for eError.__WebSocket__ in __ErrorMessages__. Looking up this same string in
    /// __StringToCode__ returns __WebSocket__ only if StringTable.Get(29590) returns equal text.
    /// </summary>
    internal static readonly string @__webSocket__ = StringTable.Get(5962);

    internal static readonly string @__internalScheme__ = StringTable.Get(4975);

    internal static readonly string @__network__ = StringTable.Get(7936);

    internal static readonly string @__ws__ = StringTable.Get(6939);

    /// <summary>
    /// Message for eError.__Int__ in __ErrorMessages__. __StringToCode__ maps its own key,
    /// Get(31755), to the same member.
    /// </summary>
    internal static readonly string @__int__ = StringTable.Get(1831);

    internal static readonly string @__http__ = StringTable.Get(823);

    internal static readonly string @__mmap__ = StringTable.Get(3785);

    internal static readonly string @__inp__ = StringTable.Get(2781);

    /// <summary>
    /// Message for eError.__ServerBusy__, which only __ErrorMessages__ reads. eStatus has no
    /// __ServerBusy__ entry in __StatusMessages__.
    /// </summary>
    internal static readonly string @__serverBusy__ = StringTable.Get(63210);

    internal static readonly string @__badRequest__ = StringTable.Get(62183);

    internal static readonly string @__noRequests__ = StringTable.Get(65245);

    internal static readonly string @__packetTooMany__ = StringTable.Get(64233);

    internal static readonly string @__isSuspend__ = StringTable.Get(59127);

    /// <summary>
    /// Value for eError.__Internal__ in __ErrorMessages__. The fields __internalName__,
    /// __internalScheme__ and __internalUpper__ are separate strings, each tied to its own eError
    /// member.
    /// </summary>
    internal static readonly string @__internal__ = StringTable.Get(58102);

    internal static readonly string @__udp__ = StringTable.Get(61063);

    internal static readonly string @__namedPipe__ = StringTable.Get(60050);

    internal static readonly string @__memoryMapped__ = StringTable.Get(54951);

    internal static readonly string @__compilerError__ = StringTable.Get(53942);

    /// <summary>
    /// Message for eError.__TCP__ in __ErrorMessages__. It is different from the __TcpScheme__
    /// member, which has a reverse key in __StringToCode__ and no message entry.
    /// </summary>
    internal static readonly string @__tcp__ = StringTable.Get(57022);

    internal static readonly string @__endpointLoader__ = StringTable.Get(55883);

    internal static readonly string @__coreLoader__ = StringTable.Get(50761);

    internal static readonly string @__protocolNotSupported__ = StringTable.Get(49732);

    /// <summary>
    /// From here through __notImplemented__, each field is shared by __ErrorMessages__ and
    /// __StatusMessages__. The eError and eStatus members with the same name therefore return one
    /// string instance.
    /// </summary>
    internal static readonly string @__concurrentThreads__ = StringTable.Get(52920);

    internal static readonly string @__serviceIsNull__ = StringTable.Get(51847);

    internal static readonly string @__serviceOrServerError__ = StringTable.Get(46880);

    internal static readonly string @__unableToCreateInstanceOf__ = StringTable.Get(45939);

    internal static readonly string @__invalidMethod__ = StringTable.Get(49031);

    internal static readonly string @__methodAlreadyExists__ = StringTable.Get(42015);

    /// <summary>
    /// Shared by eError.__InternalError__ and eStatus.__InternalError__. __StringToError__ and
    /// __StringToCode__ each map their own key to __InternalError__ and do not read this field.
    /// </summary>
    internal static readonly string @__internalError__ = StringTable.Get(41145);

    internal static readonly string @__pipeDestinationNotExists__ = StringTable.Get(44245);

    internal static readonly string @__pipeDestinationIsNull__ = StringTable.Get(43370);

    internal static readonly string @__channelError__ = StringTable.Get(38388);

    internal static readonly string @__connectorError__ = StringTable.Get(37384);

    internal static readonly string @__nullObject__ = StringTable.Get(40606);

    internal static readonly string @__sessionError__ = StringTable.Get(39717);

    /// <summary>
    /// Value for __UnknownError__ in both message tables. A string missing from the reverse tables
    /// does not fall back to __UnknownError__; the dictionary miss reaches the caller as an
    /// exception or a false TryGetValue.
    /// </summary>
    internal static readonly string @__unknownError__ = StringTable.Get(34730);

    internal static readonly string @__queryContractIsEmpty__ = StringTable.Get(33731);

    /// <summary>
    /// Shared by the __SContractIsEmpty__ entries of both message tables.
    /// </summary>
    internal static readonly string @__sContractIsEmpty__ = StringTable.Get(34907);

    internal static readonly string @__sContractIDIsNull__ = StringTable.Get(95472);

    internal static readonly string @__sContractNullRef__ = StringTable.Get(94479);

    /// <summary>
    /// Message for __NullBuffer__ in both message tables. It has a reverse key only in
    /// __StringToCode__, and __StringToError__ has no entry for this member.
    /// </summary>
    internal static readonly string @__nullBuffer__ = StringTable.Get(97695);

    internal static readonly string @__invalidBufferLength__ = StringTable.Get(96801);

    internal static readonly string @__netTransportServiceNotInitialized__ = StringTable.Get(91804);

    /// <summary>
    /// Last of the fields listed in the same order as the error members that follow
    /// __ConcurrentThreads__. Value for __NotImplemented__ in both message tables.
    /// </summary>
    internal static readonly string @__notImplemented__ = StringTable.Get(90919);

    /// <summary>
    /// From here through __nullReference__, fields are again shared by both message tables.
    /// __badResponse__ is the one exception and is read only by __StatusMessages__.
    /// </summary>
    internal static readonly string @__unsupportedPlatform__ = StringTable.Get(94115);

    internal static readonly string @__lockNotInitialized__ = StringTable.Get(93126);

    internal static readonly string @__lockReleased__ = StringTable.Get(86131);

    internal static readonly string @__mmSectionNotInitialized__ = StringTable.Get(89242);

    internal static readonly string @__unableAcquireLock__ = StringTable.Get(88378);

    internal static readonly string @__mmCannotBeExpanded__ = StringTable.Get(83294);

    /// <summary>
    /// Message for __MMNotInitialized__ in both message tables. Through __StringToError__, its
    /// reverse key resolves to the eError member only.
    /// </summary>
    internal static readonly string @__mmNotInitialized__ = StringTable.Get(82308);

    internal static readonly string @__tooManyPackets__ = StringTable.Get(85548);

    internal static readonly string @__nullPacket__ = StringTable.Get(84481);

    internal static readonly string @__invalidQueryRequest__ = StringTable.Get(79519);

    internal static readonly string @__packetIsNull__ = StringTable.Get(78655);

    internal static readonly string @__invalidResponseFormat__ = StringTable.Get(81753);

    internal static readonly string @__notAvailableOrEmpty__ = StringTable.Get(80876);

    /// <summary>
    /// Shared by eError.__PortIsNotActive__ and eStatus.__PortIsNotActive__.
    /// </summary>
    internal static readonly string @__portIsNotActive__ = StringTable.Get(73852);

    internal static readonly string @__sessionNotInitialized__ = StringTable.Get(77047);

    internal static readonly string @__serverSuspend__ = StringTable.Get(76052);

    internal static readonly string @__serverNotInitialized__ = StringTable.Get(71090);

    internal static readonly string @__serverOffline__ = StringTable.Get(70097);

    internal static readonly string @__invalidResponsePort__ = StringTable.Get(73335);

    internal static readonly string @__noRequestServiceAvailable__ = StringTable.Get(72345);

    internal static readonly string @__invalidRequestPort__ = StringTable.Get(67270);

    internal static readonly string @__packetAlreadyTracked__ = StringTable.Get(66413);

    internal static readonly string @__invalidPacketRequest__ = StringTable.Get(69631);

    /// <summary>
    /// Message for __InvalidMessageFormat__ in both message tables. __StringToError__ maps its own
    /// key, Get(30465), to that member.
    /// </summary>
    internal static readonly string @__invalidMessageFormat__ = StringTable.Get(128054);

    internal static readonly string @__accessingDenied__ = StringTable.Get(127068);

    internal static readonly string @__invalidRequestFormat__ = StringTable.Get(130180);

    internal static readonly string @__authenticationFailure__ = StringTable.Get(129303);

    internal static readonly string @__alreadyRegisteredSession__ = StringTable.Get(124343);

    internal static readonly string @__alreadyTrackingPacket__ = StringTable.Get(123332);

    internal static readonly string @__predicateEmpty__ = StringTable.Get(126555);

    internal static readonly string @__invalidSessionChannelPort__ = StringTable.Get(125645);

    /// <summary>
    /// Value for __NoResourcesLoaded__. It is distinct from __noResourceLoaded__ below, which
    /// belongs to the singular __NoResourceLoaded__ member in both message tables.
    /// </summary>
    internal static readonly string @__noResourcesLoaded__ = StringTable.Get(120662);

    internal static readonly string @__noAvailableResources__ = StringTable.Get(119690);

    internal static readonly string @__loaderError__ = StringTable.Get(120880);

    internal static readonly string @__concurrentConnections__ = StringTable.Get(115804);

    /// <summary>
    /// Value for the __RequestFailure__ entries in both message tables. It is the first non-empty
    /// entry after __None__ in each of them.
    /// </summary>
    internal static readonly string @__requestFailure__ = StringTable.Get(114816);

    internal static readonly string @__requestTimeout__ = StringTable.Get(118024);

    internal static readonly string @__requestError__ = StringTable.Get(117125);

    internal static readonly string @__unexpectedResponse__ = StringTable.Get(112252);

    /// <summary>
    /// Used only by __StatusMessages__, for eStatus.__BadResponse__. __ErrorMessages__ has no
    /// __BadResponse__ key, so this text cannot be reached through an eError value.
    /// </summary>
    internal static readonly string @__badResponse__ = StringTable.Get(111304);

    internal static readonly string @__noResourceLoaded__ = StringTable.Get(114438);

    internal static readonly string @__resourceLoadError__ = StringTable.Get(113574);

    /// <summary>
    /// Message for __CollectionNotInitialized__ in both message tables. Neither reverse table has a
    /// key for this member.
    /// </summary>
    internal static readonly string @__collectionNotInitialized__ = StringTable.Get(108499);

    internal static readonly string @__snifferNotInitialized__ = StringTable.Get(109690);

    internal static readonly string @__resourceNotFound__ = StringTable.Get(108698);

    internal static readonly string @__cannotSendPacket__ = StringTable.Get(103678);

    /// <summary>
    /// Shared by the __PlatformError__ entries of both message tables. It is a separate string from
    /// __unsupportedPlatform__, which belongs to the __UnsupportedPlatform__ entries.
    /// </summary>
    internal static readonly string @__platformError__ = StringTable.Get(102620);

    internal static readonly string @__noSuchEndpoint__ = StringTable.Get(105734);

    internal static readonly string @__resourceAlreadyExists__ = StringTable.Get(104861);

    /// <summary>
    /// Message for __NullReference__ in both message tables. It is a separate string from
    /// __nullObject__, which __NullObject__ uses.
    /// </summary>
    internal static readonly string @__nullReference__ = StringTable.Get(99894);

    internal static readonly string @__authenticationInvalid__ = StringTable.Get(98994);

    internal static readonly string @__accessDenied__ = StringTable.Get(102101);
}
