/*
 * Holds one server configuration as settable properties, fills every property with a default in
 * the protected constructor, and turns the current values into text in three shapes: a delimited
 * listing, a string dictionary and a run of XML elements. Many literal values, labels and keys
 * come from ProtectedStrings.Get lookups by number rather than inline text. The three output
 * methods read the same properties independently and share no state. Each assumes ProxySettings,
 * WorkerAccountSettings and LocalHostRepresentations are non-null, which the constructor
 * guarantees until a caller replaces them. Loading, saving and applying are left to subclasses
 * through three abstract methods.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace CytaTro.Server.DraroTec
{
    /// <summary>
    /// Base for concrete configuration types. Subclasses provide Load, Save and Apply and inherit
    /// the defaults and output methods. The protected constructor means only a subclass can create
    /// one.
    /// </summary>
    public abstract class BradeVanConfigBase
    {
        /// <summary>
        /// Parsed once when the type is first used. If the looked-up text is not a GUID, Guid.Parse
        /// throws FormatException, which surfaces as a TypeInitializationException on first access
        /// to any static member of the class.
        /// </summary>
        public static readonly Guid APP_ID = Guid.Parse(ProtectedStrings.Get(11013));
        /// <summary>
        /// Parsed the same way and at the same time as APP_ID, so a bad value here fails type
        /// initialization in the same way.
        /// </summary>
        public static readonly Guid CONFIG_TOOL_APP_ID = Guid.Parse(ProtectedStrings.Get(11230));

        public const string uninitializedInstallationID = "(uninitialized)";

        /// <summary>
        /// The field initializer and the constructor both start this at the same looked-up value.
        /// The constructor's assignment goes through the filtering setter below.
        /// </summary>
        private String _DraroTecInstallationGUID = ProtectedStrings.Get(7491);
        public string DraroTecInstallationGUID
        {
            get => _DraroTecInstallationGUID;
            // Assignments equal to the text from ProtectedStrings.Get(6459) are silently dropped
            // and leave the current value in place. Any other value, including null, is stored as
            // given.
            set
            {
                if (value != ProtectedStrings.Get(6459))
                    _DraroTecInstallationGUID = value;
            }
        }
        public bool ManagementEndpointEnabled { get; set; }

        public string IPAddress { get; set; }
        public int Port { get; set; }
        public bool UseSSL { get; set; }
        public bool UseCompression { get; set; }
        public bool Authentication { get; set; }
        public int AuthenticationCachingTime { get; set; }
        /// <summary>
        /// Starts as an empty string, so reading CertThumbPrint before the constructor body runs
        /// still gives non-null text.
        /// </summary>
        private string _CertThumbPrint = "";
        public string CertThumbPrint { get => _CertThumbPrint; set => _CertThumbPrint = value; }
        public int LogSink { get; set; }
        public int LogLevel { get; set; }
        public string LogDirectory { get; set; }
        public string LogFileName { get; set; }
        public string LogSeparator { get; set; }
        public bool FileLog_Enabled { get; set; }
        public int FileLog_LogLevel { get; set; }
        public string FileLog_LogFileName { get; set; }
        public string FileLog_LogDirectory { get; set; }
        public string FileLog_Separator { get; set; }
        public bool EventLog_Enabled { get; set; }
        public int EventLog_LogLevel { get; set; }
        public string EventLog_Separator { get; set; }
        public bool SysLog_Enabled { get; set; }
        public int SysLog_Protocol { get; set; }
        public string SysLog_Target { get; set; }
        public int SysLog_Port { get; set; }
        public int SysLog_Facility { get; set; }
        public int SysLog_Severity { get; set; }
        public bool FullRequestResponseLogging { get; set; }
        public string FullRequestResponseLogDirectory { get; set; }
        public bool CheckForUpdates { get; set; }
        public bool CheckForUpdatesIncludeBetaVersions { get; set; }
        public string UserInterfaceLanguage { get; set; }
        public bool UseProxy { get; set; }
        public ProxySettings ProxySettings { get; set; }
        public WorkerAccountSettings WorkerAccountSettings { get; set; }
        public long VersionToSkip { get; set; }
        public bool BlockIPsAfterUnsuccessfulLogins { get; set; }
        public int BlockIPsBlockingTimeOfIPs { get; set; }
        public int BlockIPsNumberOfLoginAttempts { get; set; }
        public int BlockIPsFailedLoginsTimeFrame { get; set; }
        public bool V2CertificateUpgradeDone { get; set; }
        public int GatewayImplementation { get; set; }
        public bool GatewayEnabled { get; set; }
        public string GatewayIPAddress { get; set; }
        public int GatewayPort { get; set; }
        public bool GatewayUseCompression { get; set; }
        public string GatewayHostKey { get; set; }
        public string GatewayFingerprint { get; set; }
        public int GatewayKeyLength { get; set; }
        public List<string> LocalHostRepresentations { get; set; }
        public bool GatewayOnlyAllowDradaVikAsClient { get; set; }
        public int GatewayTimeout { get; set; }
        public int GatewayMaxConnections { get; set; }
        public bool GatewayBlockIPsAfterUnsuccessfulLogins { get; set; }
        public int GatewayBlockingTimeOfIPs { get; set; }
        public int GatewayNumberOfLoginAttempts { get; set; }
        public int GatewayFailedLoginsTimeFrame { get; set; }
        public bool DocumentStoreEnabled { get; set; }
        public string DocumentStoreRootFolder { get; set; }
        public int DocumentStoreNumberOfBackups { get; set; }
        public bool DocumentStoreACLEnabled { get; set; }
        public int DocumentStoreMFAMode { get; set; }
        public bool DocumentStoreMigrationTask1Done { get; set; }
        public bool MFAEnabled_GenericTOTPAuthenticator { get; set; }
        public bool MFAEnabled_Yubikey { get; set; }
        public bool MFAEnabled_Duo { get; set; }
        public string MFADuo_IntegrationKey { get; set; }
        public string MFADuo_SecretKey { get; set; }
        public string MFADuo_Host { get; set; }

        /// <summary>
        /// Sets every property to a known default, so a freshly built subclass can be output before
        /// Load runs. It also creates fresh ProxySettings, WorkerAccountSettings and
        /// LocalHostRepresentations objects, which the output methods dereference without null
        /// checks.
        /// </summary>
        protected BradeVanConfigBase()
        {
            // Assigns through the property, so this value passes the setter's filter rather than
            // writing the field directly.
            DraroTecInstallationGUID = ProtectedStrings.Get(7491);
            ManagementEndpointEnabled = true;
            IPAddress = ProtectedStrings.Get(7539);
            // Default listening port is 54899 with SSL and authentication on. CertThumbPrint
            // starts empty, so SSL is enabled by default without a certificate selected.
            Port = 54899;
            UseSSL = true;
            UseCompression = false;
            CertThumbPrint = string.Empty;
            Authentication = true;
            AuthenticationCachingTime = 0;
            LogDirectory = ProtectedStrings.Get(7529);
            LogFileName = "";
            LogSeparator = ProtectedStrings.Get(7442);
            // The general, file and event log levels all start at 2, and only the event log starts
            // enabled.
            LogLevel = 2;
            FileLog_Enabled = false;
            FileLog_LogLevel = 2;
            FileLog_LogDirectory = ProtectedStrings.Get(7529);
            FileLog_LogFileName = "";
            FileLog_Separator = ProtectedStrings.Get(7442);
            EventLog_Enabled = true;
            EventLog_LogLevel = 2;
            EventLog_Separator = ProtectedStrings.Get(7442);
            SysLog_Enabled = false;
            SysLog_Protocol = 0;
            SysLog_Target = "";
            // 514 is the conventional syslog port. Syslog itself starts disabled with an empty
            // target.
            SysLog_Port = 514;
            SysLog_Facility = 0;
            SysLog_Severity = 3;
            FullRequestResponseLogDirectory = ProtectedStrings.Get(7440);
            // LogSink is set to 5 here, after the log settings above. No other shown code reads
            // it.
            LogSink = 5;
            FullRequestResponseLogging = false;
            CheckForUpdates = true;
            CheckForUpdatesIncludeBetaVersions = false;
            UseProxy = false;
            // New instances are built here so each configuration owns its own proxy and worker
            // account objects rather than sharing them.
            ProxySettings = new ProxySettings();
            WorkerAccountSettings = new WorkerAccountSettings();
            VersionToSkip = 0;
            UserInterfaceLanguage = ProtectedStrings.Get(7438);
            BlockIPsAfterUnsuccessfulLogins = true;
            // The main endpoint and the gateway use the same trio of blocking defaults: 5, 5 and
            // 5.
            BlockIPsBlockingTimeOfIPs = 5;
            BlockIPsNumberOfLoginAttempts = 5;
            BlockIPsFailedLoginsTimeFrame = 5;
            V2CertificateUpgradeDone = false;
            GatewayImplementation = 2;
            GatewayEnabled = true;
            GatewayIPAddress = "";
            GatewayPort = 22;
            GatewayUseCompression = true;
            GatewayHostKey = "";
            GatewayFingerprint = "";
            GatewayKeyLength = 1024;
            // Starts with three entries from protected strings. The first is the same lookup,
            // 7539, used for the default IPAddress.
            LocalHostRepresentations = new List<String>(new String[] { ProtectedStrings.Get(7539), ProtectedStrings.Get(7437), ProtectedStrings.Get(7427) });
            GatewayOnlyAllowDradaVikAsClient = true;
            GatewayTimeout = 300;
            GatewayMaxConnections = 1000;
            GatewayBlockIPsAfterUnsuccessfulLogins = true;
            GatewayBlockingTimeOfIPs = 5;
            GatewayNumberOfLoginAttempts = 5;
            GatewayFailedLoginsTimeFrame = 5;
            DocumentStoreEnabled = false;
            DocumentStoreRootFolder = "";
            DocumentStoreNumberOfBackups = 3;
            DocumentStoreACLEnabled = false;
            DocumentStoreMFAMode = 0;
            DocumentStoreMigrationTask1Done = false;
            MFAEnabled_GenericTOTPAuthenticator = false;
            MFAEnabled_Yubikey = false;
            MFAEnabled_Duo = false;
            MFADuo_IntegrationKey = "";
            MFADuo_SecretKey = "";
            MFADuo_Host = "";
        }

        /// <summary>
        /// Abstract hooks with no behaviour here. This base class never calls Load, Save or Apply,
        /// so call order is set by the subclass and its callers.
        /// </summary>
        public abstract void Load();
        public abstract void Save();
        public abstract void Apply();

        /// <summary>
        /// Builds one entry per setting, each formed as indent, name, colon, value, then del. For
        /// example, with del "; " and indent "  ", the port entry reads "  Port:54899; ". Values
        /// appear through their default ToString, so booleans print as True or False. A null string
        /// property prints as nothing.
        /// </summary>
        public string ToString(String del, String indent = "")
        {
            StringBuilder sb = new StringBuilder();

            sb.Append($"{indent}DraroTecInstallationGUID:{DraroTecInstallationGUID}{del}");
            sb.Append($"{indent}ManagementEndpointEnabled:{ManagementEndpointEnabled}{del}");
            sb.Append($"{indent}IPAddress:{IPAddress}{del}");
            sb.Append($"{indent}Port:{Port}{del}");
            // UseSSL has no entry of its own. When it is true this shows the thumbprint, with null
            // printed as empty text. When it is false the entry shows fixed protected text
            // instead.
            sb.Append($"{indent}CertThumbPrint:{(UseSSL ? CertThumbPrint ?? "" : ProtectedStrings.Get(7774))}{del}");
            sb.Append($"{indent}UseCompression:{UseCompression}{del}");
            sb.Append($"{indent}Authentication:{Authentication}{del}");
            sb.Append($"{indent}AuthenticationCachingTime:{AuthenticationCachingTime}{del}");
            sb.Append($"{indent}LogDirectory:{LogDirectory}{del}");
            sb.Append($"{indent}LogFileName:{LogFileName}{del}");
            sb.Append($"{indent}LogSeparator:{LogSeparator}{del}");
            sb.Append($"{indent}FileLog_Enabled:{FileLog_Enabled}{del}");
            sb.Append($"{indent}FileLog_LogLevel:{FileLog_LogLevel}{del}");
            sb.Append($"{indent}FileLog_LogFileName:{FileLog_LogFileName}{del}");
            sb.Append($"{indent}EventLog_Enabled:{EventLog_Enabled}{del}");
            sb.Append($"{indent}EventLog_LogLevel:{EventLog_LogLevel}{del}");
            sb.Append($"{indent}EventLog_Separator:{EventLog_Separator}{del}");
            sb.Append($"{indent}SysLog_Protocol:{SysLog_Protocol}{del}");
            sb.Append($"{indent}SysLog_Port:{SysLog_Port}{del}");
            sb.Append($"{indent}SysLog_Facility:{SysLog_Facility}{del}");
            sb.Append($"{indent}SysLog_Severity:{SysLog_Severity}{del}");
            sb.Append($"{indent}FullRequestResponseLogging:{FullRequestResponseLogging}{del}");

            sb.Append($"{indent}FullRequestResponseLogDirectory:{FullRequestResponseLogDirectory}{del}");
            sb.Append($"{indent}CheckForUpdates:{CheckForUpdates}{del}");
            sb.Append($"{indent}CheckForUpdatesIncludeBetaVersions:{CheckForUpdatesIncludeBetaVersions}{del}");
            sb.Append($"{indent}UseProxy:{UseProxy}{del}");
            // Proxy labels come from protected strings. Host and username print as stored, and the
            // proxy password entry is fixed text that never reads a password.
            sb.Append($"{indent}{ProtectedStrings.Get(4124)}{ProxySettings.Host}{del}");
            // The protected format string receives indent, proxy port and del as format arguments
            // 0, 1 and 2. A format string that used any other index would throw FormatException.
            sb.Append(String.Format(ProtectedStrings.Get(4096), indent, ProxySettings.Port, del));
            sb.Append($"{indent}{ProtectedStrings.Get(4319)}{ProxySettings.Username}{del}");
            sb.Append($"{indent}{ProtectedStrings.Get(4292)}{del}");
            sb.Append($"{indent}VersionToSkip:{VersionToSkip}{del}");
            // The worker account contributes only its Username, behind a protected label. No other
            // WorkerAccountSettings member is read here.
            sb.Append($"{indent}{ProtectedStrings.Get(4229)}{WorkerAccountSettings.Username}{del}");
            sb.Append($"{indent}UserInterfaceLanguage:{UserInterfaceLanguage}{del}");
            sb.Append($"{indent}BlockIPsAfterUnsuccessfulLogins:{BlockIPsAfterUnsuccessfulLogins}{del}");
            sb.Append($"{indent}BlockIPsBlockingTimeOfIPs:{BlockIPsBlockingTimeOfIPs}{del}");
            sb.Append($"{indent}BlockIPsNumberOfLoginAttempts:{BlockIPsNumberOfLoginAttempts}{del}");
            sb.Append($"{indent}BlockIPsFailedLoginsTimeFrame:{BlockIPsFailedLoginsTimeFrame}{del}");
            sb.Append($"{indent}V2CertificateUpgradeDone:{V2CertificateUpgradeDone}{del}");
            sb.Append($"{indent}GatewayIPAddress:{GatewayIPAddress}{del}");
            sb.Append($"{indent}GatewayPort:{GatewayPort}{del}");
            sb.Append($"{indent}GatewayUseCompression:{GatewayUseCompression}{del}");
            sb.Append($"{indent}GatewayHostKey:{GatewayHostKey}{del}");
            sb.Append($"{indent}GatewayKeyLength:{GatewayKeyLength}{del}");
            sb.Append($"{indent}GatewayEnabled:{GatewayEnabled}{del}");
            sb.Append($"{indent}GatewayImplementation :{GatewayImplementation}{del}");
            // The list is joined with commas between indent and name and the protected suffix on
            // the next lines. A null list makes String.Join throw ArgumentNullException. An empty
            // list leaves nothing between the name and the suffix.
            sb.Append($"{indent}LocalHostRepresentations:");
            sb.Append(String.Join(",", LocalHostRepresentations));
            // This suffix and del close the LocalHostRepresentations entry. It is not preceded by
            // indent, because it continues the same entry.
            sb.Append($"{ProtectedStrings.Get(4849)}{del}");
            sb.Append($"{indent}GatewayOnlyAllowDradaVikAsClient:{GatewayOnlyAllowDradaVikAsClient}{del}");
            sb.Append($"{indent}GatewayTimeout:{GatewayTimeout}{del}");
            sb.Append($"{indent}GatewayMaxConnections:{GatewayMaxConnections}{del}");
            sb.Append($"{indent}GatewayBlockIPsAfterUnsuccessfulLogins:{GatewayBlockIPsAfterUnsuccessfulLogins}{del}");
            sb.Append($"{indent}GatewayBlockingTimeOfIPs:{GatewayBlockingTimeOfIPs}{del}");
            sb.Append($"{indent}GatewayNumberOfLoginAttempts:{GatewayNumberOfLoginAttempts}{del}");
            sb.Append($"{indent}GatewayFailedLoginsTimeFrame:{GatewayFailedLoginsTimeFrame}{del}");
            sb.Append($"{indent}DocumentStoreEnabled:{DocumentStoreEnabled}{del}");
            sb.Append($"{indent}DocumentStoreRootFolder:{DocumentStoreRootFolder}{del}");
            sb.Append($"{indent}DocumentStoreNumberOfBackups:{DocumentStoreNumberOfBackups}{del}");
            sb.Append($"{indent}DocumentStoreACLEnabled:{DocumentStoreACLEnabled}{del}");
            // The DocumentStoreMFAMode entry comes from a protected format string given indent,
            // mode and del as arguments 0, 1 and 2, in the same pattern as the proxy port entry.
            sb.Append(String.Format(ProtectedStrings.Get(5144), indent, DocumentStoreMFAMode, del));
            sb.Append($"{indent}DocumentStoreMigrationTask1Done:{DocumentStoreMigrationTask1Done}{del}");
            sb.Append($"{indent}MFAEnabled_GenericTOTPAuthenticator:{MFAEnabled_GenericTOTPAuthenticator}{del}");
            sb.Append($"{indent}MFAEnabled_Yubikey:{MFAEnabled_Yubikey}{del}");
            sb.Append($"{indent}MFAEnabled_Duo:{MFAEnabled_Duo}{del}");
            // These three entries are written from fixed protected text alone. None of the
            // MFADuo_IntegrationKey, MFADuo_SecretKey or MFADuo_Host properties is read anywhere
            // in this method.
            sb.Append($"{indent}{ProtectedStrings.Get(5286)}{del}");
            sb.Append($"{indent}{ProtectedStrings.Get(5444)}{del}");
            sb.Append($"{indent}{ProtectedStrings.Get(5481)}{del}");


            return sb.ToString();
        }

        /// <summary>
        /// Uses a protected delimiter with the default empty indent, so the result is the same
        /// listing as ToString(del) with that delimiter.
        /// </summary>
        public override String ToString()
        {
            return ToString(ProtectedStrings.Get(3970));
        }
        /// <summary>
        /// Returns a new dictionary of setting values as strings, keyed by protected strings.
        /// Entries are written through the indexer, so if two lookups ever produced the same key,
        /// the later assignment would replace the earlier one rather than throw as Add would.
        /// String properties go in as stored, so a value may be null.
        /// </summary>
        public Dictionary<String, String> ToData()
        {
            Dictionary<String, String> dict = new Dictionary<String, String>();

            dict[ProtectedStrings.Get(3969)] = DraroTecInstallationGUID;
            dict[ProtectedStrings.Get(4005)] = ManagementEndpointEnabled.ToString();
            dict[ProtectedStrings.Get(75)] = IPAddress;
            dict[ProtectedStrings.Get(65)] = Port.ToString();
            // Uses the same UseSSL rule as the listing: the thumbprint, or empty text when it is
            // null, while SSL is on. When SSL is off the value is fixed protected text.
            dict[ProtectedStrings.Get(122)] = UseSSL ? CertThumbPrint ?? "" : ProtectedStrings.Get(114);
            dict[ProtectedStrings.Get(108)] = UseCompression.ToString();
            dict[ProtectedStrings.Get(31)] = Authentication.ToString();
            dict[ProtectedStrings.Get(15)] = AuthenticationCachingTime.ToString();
            dict[ProtectedStrings.Get(60)] = LogDirectory;
            dict[ProtectedStrings.Get(40)] = LogFileName;
            dict[ProtectedStrings.Get(213)] = LogSeparator;
            dict[ProtectedStrings.Get(195)] = FileLog_Enabled.ToString();
            dict[ProtectedStrings.Get(240)] = FileLog_LogLevel.ToString();
            dict[ProtectedStrings.Get(158)] = FileLog_LogFileName;
            dict[ProtectedStrings.Get(141)] = EventLog_Enabled.ToString();
            dict[ProtectedStrings.Get(188)] = EventLog_LogLevel.ToString();
            dict[ProtectedStrings.Get(172)] = EventLog_Separator;
            dict[ProtectedStrings.Get(350)] = SysLog_Protocol.ToString();
            dict[ProtectedStrings.Get(338)] = SysLog_Port.ToString();
            dict[ProtectedStrings.Get(322)] = SysLog_Facility.ToString();
            dict[ProtectedStrings.Get(370)] = SysLog_Severity.ToString();
            dict[ProtectedStrings.Get(280)] = FullRequestResponseLogging.ToString();
            dict[ProtectedStrings.Get(310)] = FullRequestResponseLogDirectory;
            dict[ProtectedStrings.Get(862)] = CheckForUpdates.ToString();
            dict[ProtectedStrings.Get(846)] = CheckForUpdatesIncludeBetaVersions.ToString();
            dict[ProtectedStrings.Get(818)] = UseProxy.ToString();

            // Reads ProxySettings directly, so a ProxySettings replaced with null after
            // construction raises NullReferenceException here.
            dict[ProtectedStrings.Get(909)] = ProxySettings.Host;
            dict[ProtectedStrings.Get(939)] = ProxySettings.Port.ToString();
            dict[ProtectedStrings.Get(1851)] = ProxySettings.Username;
            // The value for this key is fixed protected text. It is not taken from ProxySettings.
            dict[ProtectedStrings.Get(1826)] = ProtectedStrings.Get(1997);

            dict[ProtectedStrings.Get(2045)] = VersionToSkip.ToString();
            dict[ProtectedStrings.Get(2031)] = WorkerAccountSettings.Username;
            dict[ProtectedStrings.Get(1934)] = UserInterfaceLanguage;
            dict[ProtectedStrings.Get(1976)] = BlockIPsAfterUnsuccessfulLogins.ToString();
            dict[ProtectedStrings.Get(14424)] = BlockIPsBlockingTimeOfIPs.ToString();
            dict[ProtectedStrings.Get(14462)] = BlockIPsNumberOfLoginAttempts.ToString();
            dict[ProtectedStrings.Get(14432)] = BlockIPsFailedLoginsTimeFrame.ToString();
            dict[ProtectedStrings.Get(14338)] = GatewayIPAddress;
            dict[ProtectedStrings.Get(14387)] = GatewayPort.ToString();
            dict[ProtectedStrings.Get(14375)] = GatewayUseCompression.ToString();
            dict[ProtectedStrings.Get(14545)] = GatewayHostKey;
            dict[ProtectedStrings.Get(14588)] = GatewayKeyLength.ToString();
            dict[ProtectedStrings.Get(14573)] = GatewayEnabled.ToString();
            dict[ProtectedStrings.Get(14490)] = GatewayImplementation.ToString();
            // The list is joined with a protected separator here, while the other two output
            // methods join with a comma. The two forms are not interchangeable when parsed.
            dict[ProtectedStrings.Get(14865)] = String.Join(ProtectedStrings.Get(14867), LocalHostRepresentations);
            dict[ProtectedStrings.Get(14902)] = GatewayOnlyAllowDradaVikAsClient.ToString();
            dict[ProtectedStrings.Get(15062)] = GatewayTimeout.ToString();
            dict[ProtectedStrings.Get(15049)] = GatewayMaxConnections.ToString();
            dict[ProtectedStrings.Get(15091)] = GatewayBlockIPsAfterUnsuccessfulLogins.ToString();
            dict[ProtectedStrings.Get(14986)] = GatewayBlockingTimeOfIPs.ToString();
            dict[ProtectedStrings.Get(15027)] = GatewayNumberOfLoginAttempts.ToString();
            dict[ProtectedStrings.Get(15188)] = GatewayFailedLoginsTimeFrame.ToString();
            dict[ProtectedStrings.Get(15221)] = DocumentStoreEnabled.ToString();
            dict[ProtectedStrings.Get(15134)] = DocumentStoreRootFolder;
            dict[ProtectedStrings.Get(15110)] = DocumentStoreNumberOfBackups.ToString();
            dict[ProtectedStrings.Get(15147)] = DocumentStoreACLEnabled.ToString();
            dict[ProtectedStrings.Get(15315)] = DocumentStoreMFAMode.ToString();
            dict[ProtectedStrings.Get(15356)] = DocumentStoreMigrationTask1Done.ToString();
            dict[ProtectedStrings.Get(15260)] = MFAEnabled_GenericTOTPAuthenticator.ToString();
            dict[ProtectedStrings.Get(15288)] = MFAEnabled_Yubikey.ToString();
            dict[ProtectedStrings.Get(15271)] = MFAEnabled_Duo.ToString();
            // All three keys receive the same protected value, 15424. No MFADuo_ property is read.
            dict[ProtectedStrings.Get(15446)] = ProtectedStrings.Get(15424);
            dict[ProtectedStrings.Get(15479)] = ProtectedStrings.Get(15424);
            dict[ProtectedStrings.Get(15460)] = ProtectedStrings.Get(15424);

            return dict;
        }
        /// <summary>
        /// Produces a sequence of sibling elements with no enclosing root element, so a caller must
        /// wrap the result before loading it as an XML document. Each value is inserted with its
        /// default ToString, as in the listing.
        /// </summary>
        public String ToXml()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append($"<DraroTecInstallationGUID>{DraroTecInstallationGUID}</DraroTecInstallationGUID>");
            sb.Append($"<ManagementEndpointEnabled>{ManagementEndpointEnabled}</ManagementEndpointEnabled>");
            sb.Append($"<IPAddress>{IPAddress}</IPAddress>");
            sb.Append($"<Port>{Port}</Port>");
            // Applies the same UseSSL choice as the other two outputs, but takes its off-state
            // text from a different protected lookup, 15535.
            sb.Append($"<CertThumbPrint>{(UseSSL ? CertThumbPrint ?? string.Empty : ProtectedStrings.Get(15535))}</CertThumbPrint>");
            sb.Append($"<UseCompression>{UseCompression}</UseCompression>");
            // SysLog_Enabled is written here. Neither ToString(del, indent) nor ToData writes it.
            sb.Append($"<SysLog_Enabled>{SysLog_Enabled}</SysLog_Enabled>");
            sb.Append($"<Authentication>{Authentication}</Authentication>");
            sb.Append($"<AuthenticationCachingTime>{AuthenticationCachingTime}</AuthenticationCachingTime>");
            sb.Append($"<LogDirectory>{LogDirectory}</LogDirectory>");
            sb.Append($"<LogFileName>{LogFileName}</LogFileName>");
            sb.Append($"<LogSeparator>{LogSeparator}</LogSeparator>");
            sb.Append($"<FileLog_Enabled>{FileLog_Enabled}</FileLog_Enabled>");
            sb.Append($"<FileLog_LogLevel>{FileLog_LogLevel}</FileLog_LogLevel>");
            sb.Append($"<FileLog_LogFileName>{FileLog_LogFileName}</FileLog_LogFileName>");
            sb.Append($"<EventLog_Enabled>{EventLog_Enabled}</EventLog_Enabled>");
            sb.Append($"<EventLog_LogLevel>{EventLog_LogLevel}</EventLog_LogLevel>");
            sb.Append($"<EventLog_Separator>{EventLog_Separator}</EventLog_Separator>");
            sb.Append($"<SysLog_Protocol>{SysLog_Protocol}</SysLog_Protocol>");
            sb.Append($"<SysLog_Port>{SysLog_Port}</SysLog_Port>");
            sb.Append($"<SysLog_Facility>{SysLog_Facility}</SysLog_Facility>");
            sb.Append($"<SysLog_Severity>{SysLog_Severity}</SysLog_Severity>");
            sb.Append($"<FullRequestResponseLogging>{FullRequestResponseLogging}</FullRequestResponseLogging>");
            sb.Append($"<FullRequestResponseLogDirectory>{FullRequestResponseLogDirectory}</FullRequestResponseLogDirectory>");
            sb.Append($"<CheckForUpdates>{CheckForUpdates}</CheckForUpdates>");
            sb.Append($"<CheckForUpdatesIncludeBetaVersions>{CheckForUpdatesIncludeBetaVersions}</CheckForUpdatesIncludeBetaVersions>");
            sb.Append($"<UseProxy>{UseProxy}</UseProxy>");
            // These proxy elements come from protected format strings. The password element
            // is fixed text.
            sb.Append(String.Format(ProtectedStrings.Get(12948), ProxySettings.Host));
            sb.Append(String.Format(ProtectedStrings.Get(12983), ProxySettings.Port));
            sb.Append($"{ProtectedStrings.Get(13182)}{ProxySettings.Username}{ProtectedStrings.Get(13159)}");
            // A fixed protected fragment follows the username element. No ProxySettings value is
            // read for it.
            sb.Append(ProtectedStrings.Get(13069));
            sb.Append($"<VersionToSkip>{VersionToSkip}</VersionToSkip>");
            sb.Append($"{ProtectedStrings.Get(13289)}{WorkerAccountSettings.Username}{ProtectedStrings.Get(13190)}");
            // Another fixed protected fragment with no property value in it, written after the
            // worker account username element.
            sb.Append(ProtectedStrings.Get(13220));
            sb.Append($"<UserInterfaceLanguage>{UserInterfaceLanguage}</UserInterfaceLanguage>");
            sb.Append($"<BlockIPsAfterUnsuccessfulLogins>{BlockIPsAfterUnsuccessfulLogins}</BlockIPsAfterUnsuccessfulLogins>");
            sb.Append($"<BlockIPsBlockingTimeOfIPs>{BlockIPsBlockingTimeOfIPs}</BlockIPsBlockingTimeOfIPs>");
            sb.Append($"<BlockIPsNumberOfLoginAttempts>{BlockIPsNumberOfLoginAttempts}</BlockIPsNumberOfLoginAttempts>");
            sb.Append($"<BlockIPsFailedLoginsTimeFrame>{BlockIPsFailedLoginsTimeFrame}</BlockIPsFailedLoginsTimeFrame>");
            sb.Append($"<V2CertificateUpgradeDone>{V2CertificateUpgradeDone}</V2CertificateUpgradeDone>");
            sb.Append($"<GatewayIPAddress>{GatewayIPAddress}</GatewayIPAddress>");
            sb.Append($"<GatewayPort>{GatewayPort}</GatewayPort>");
            sb.Append($"<GatewayUseCompression>{GatewayUseCompression}</GatewayUseCompression>");
            sb.Append($"<GatewayHostKey>{GatewayHostKey}</GatewayHostKey>");
            sb.Append($"<GatewayKeyLength>{GatewayKeyLength}</GatewayKeyLength>");
            sb.Append($"<GatewayEnabled>{GatewayEnabled}</GatewayEnabled>");
            sb.Append($"<GatewayImplementation>{GatewayImplementation}</GatewayImplementation>");
            // The protected opening fragment, the comma-joined list and the protected closing
            // fragment make up the LocalHostRepresentations output together. A null list makes
            // String.Join throw here as well.
            sb.Append(ProtectedStrings.Get(14012));
            sb.Append(String.Join(",", LocalHostRepresentations));
            sb.Append(ProtectedStrings.Get(14174));
            sb.Append($"<GatewayOnlyAllowDradaVikAsClient>{GatewayOnlyAllowDradaVikAsClient}</GatewayOnlyAllowDradaVikAsClient>");
            sb.Append($"<GatewayTimeout>{GatewayTimeout}</GatewayTimeout>");
            sb.Append($"<GatewayMaxConnections>{GatewayMaxConnections}</GatewayMaxConnections>");
            sb.Append($"<GatewayBlockIPsAfterUnsuccessfulLogins>{GatewayBlockIPsAfterUnsuccessfulLogins}</GatewayBlockIPsAfterUnsuccessfulLogins>");
            sb.Append($"<GatewayBlockingTimeOfIPs>{GatewayBlockingTimeOfIPs}</GatewayBlockingTimeOfIPs>");
            sb.Append($"<GatewayNumberOfLoginAttempts>{GatewayNumberOfLoginAttempts}</GatewayNumberOfLoginAttempts>");
            sb.Append($"<GatewayFailedLoginsTimeFrame>{GatewayFailedLoginsTimeFrame}</GatewayFailedLoginsTimeFrame>");
            sb.Append($"<DocumentStoreEnabled>{DocumentStoreEnabled}</DocumentStoreEnabled>");
            sb.Append($"<DocumentStoreRootFolder>{DocumentStoreRootFolder}</DocumentStoreRootFolder>");
            sb.Append($"<DocumentStoreNumberOfBackups>{DocumentStoreNumberOfBackups}</DocumentStoreNumberOfBackups>");
            sb.Append($"<DocumentStoreACLEnabled>{DocumentStoreACLEnabled}</DocumentStoreACLEnabled>");
            // The MFA mode and the migration flag are each passed as argument 0 to their own
            // protected format string.
            sb.Append(String.Format(ProtectedStrings.Get(10732), DocumentStoreMFAMode));
            sb.Append(String.Format(ProtectedStrings.Get(10685), DocumentStoreMigrationTask1Done));
            sb.Append($"<MFAEnabled_GenericTOTPAuthenticator>{MFAEnabled_GenericTOTPAuthenticator}</MFAEnabled_GenericTOTPAuthenticator>");
            sb.Append($"<MFAEnabled_Yubikey>{MFAEnabled_Yubikey}</MFAEnabled_Yubikey>");
            sb.Append($"<MFAEnabled_Duo>{MFAEnabled_Duo}</MFAEnabled_Duo>");
            // These three fragments are fixed protected text. None reads an MFADuo_ property.
            sb.Append(ProtectedStrings.Get(10901));
            sb.Append(ProtectedStrings.Get(11099));
            sb.Append(ProtectedStrings.Get(11115));

            return sb.ToString();
        }
        /// <summary>
        /// Strips one leading UTF-8 byte order mark from text that was decoded with the mark still
        /// in place. A null or empty string, or one not starting with the mark, is returned
        /// unchanged. Only the first mark is removed.
        /// </summary>
        public string RemovePreamble(string s)
        {
            // Passing true makes GetPreamble return the three UTF-8 mark bytes EF BB BF. Decoding
            // them gives the single character U+FEFF, so preStr has length 1.
            Encoding utf8 = new UTF8Encoding(true);
            byte[] pre = utf8.GetPreamble();
            string preStr = utf8.GetString(pre, 0, pre.Length);

            // The Ordinal comparison is required. A culture-sensitive StartsWith can treat U+FEFF
            // as an ignorable character and report a match for any string, which would then lose
            // its real first character.
            if (!String.IsNullOrEmpty(s) && s.StartsWith(preStr, StringComparison.Ordinal))
            {
                return s.Substring(preStr.Length);
            }
            return s;
        }
    }
}
