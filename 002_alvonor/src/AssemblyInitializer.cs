/*
 * Runs four calls into alvonor.Common in a fixed order when the AssemblyInitializer type is first
 * initialized. It also declares many sealed holder classes whose only members are static fields
 * typed as their own class. The static constructor calls Mapper.ComputeTokenizer directly, then
 * Mapper.PatchTokenizer through CheckResolver, then Mapper.CustomizeTokenizer directly, then
 * PredicateTokenizer.AssetAuthentication through DestroyResolver, so the two wrappers interleave
 * with the direct calls. The only state AssemblyInitializer keeps is SelectResolver, which
 * FillResolver tests and SearchResolver returns. Every static field in the file starts as null,
 * and nothing in this file assigns one.
 */
using System.Runtime.CompilerServices;

/// <summary>
/// The class is not static, so code can create an instance with the compiler-supplied parameterless
/// constructor, and creating one also runs the static constructor first if it has not run yet.
/// </summary>
internal class AssemblyInitializer
{
    /// <summary>
    /// Shared slot for one instance of this class; it reads as null until some code assigns it, and
    /// FillResolver and SearchResolver both depend on it.
    /// </summary>
    internal static AssemblyInitializer SelectResolver;
    /// <summary>
    /// The runtime runs this constructor once, before the first static member access or first
    /// instance creation. If any of the four calls throws, the exception is wrapped in a
    /// TypeInitializationException, and every later use of AssemblyInitializer in the same
    /// application domain fails with that same exception. NoInlining keeps the JIT from inlining
    /// the method, so it keeps its own stack frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static AssemblyInitializer()
    {
        // Each call returns before the next starts, so swapping any two of these four lines
        // changes the order in which the Mapper and PredicateTokenizer methods run.
        alvonor.Common.Mapper.ComputeTokenizer();
        // CheckResolver only forwards to Mapper.PatchTokenizer, so this is the second of the three
        // Mapper calls in the sequence.
        AssemblyInitializer.CheckResolver();
        alvonor.Common.Mapper.CustomizeTokenizer();
        // DestroyResolver forwards to PredicateTokenizer.AssetAuthentication, the last step and
        // the only one that goes outside Mapper.
        AssemblyInitializer.DestroyResolver();
    }
    /// <summary>
    /// Thin wrapper with no logic of its own; NoInlining keeps it as a separate frame between the
    /// static constructor and Mapper.PatchTokenizer, so it shows up in a stack trace if that call
    /// throws.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CheckResolver()
    {
        alvonor.Common.Mapper.PatchTokenizer();
    }
    /// <summary>
    /// Same kind of wrapper as CheckResolver, kept as its own frame by NoInlining; all it does is
    /// invoke PredicateTokenizer.AssetAuthentication.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void DestroyResolver()
    {
        alvonor.Common.PredicateTokenizer.AssetAuthentication();
    }
    /// <summary>
    /// Returns true while SelectResolver is null and false once some code has stored an instance in
    /// it. Like any static member here, calling it first runs the static constructor if that has
    /// not happened yet. So an early check can set off the full four-step sequence, and can throw
    /// TypeInitializationException if that sequence failed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool FillResolver()
    {
        return AssemblyInitializer.SelectResolver == null;
    }
    /// <summary>
    /// Returns SelectResolver exactly as stored, which is null whenever FillResolver would return
    /// true, so a caller must handle a null result before using it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static AssemblyInitializer SearchResolver()
    {
        return AssemblyInitializer.SelectResolver;
    }
}
/// <summary>
/// Each class from here on is sealed and declares no constructor, so the compiler supplies a
/// parameterless one. Its only members are static fields typed as the class itself, and each of
/// these fields reads as null until some code assigns it.
/// </summary>
internal sealed class AccountListener
{
    internal static AccountListener ResetConfiguration;
}
internal sealed class AdapterListener
{
    internal static AdapterListener StartConfiguration;
}
internal sealed class AdvisorListener
{
    internal static AdvisorListener AddListener;
    internal static AdvisorListener InterruptListener;
    internal static AdvisorListener FindConfiguration;
}
/// <summary>
/// The eleven fields are independent slots of the same type, so assigning one leaves the other ten
/// null.
/// </summary>
internal sealed class AlgoListener
{
    internal static AlgoListener DefineCode;
    internal static AlgoListener PrintCode;
    internal static AlgoListener CancelListener;
    internal static AlgoListener EnableListener;
    internal static AlgoListener CloneListener;
    internal static AlgoListener CallListener;
    internal static AlgoListener ViewListener;
    internal static AlgoListener CalculateListener;
    internal static AlgoListener InitListener;
    internal static AlgoListener PopConfiguration;
    internal static AlgoListener CreateConfiguration;
}
internal sealed class AnnotationListener
{
    internal static AnnotationListener SelectConfiguration;
}
internal sealed class AttrListener
{
    internal static AttrListener CollectListener;
}
internal sealed class AttributeListener
{
    internal static AttributeListener GetListener;
}
internal sealed class AuthenticationListener
{
    internal static AuthenticationListener ListCode;
    internal static AuthenticationListener PrepareCode;
    internal static AuthenticationListener StopListener;
}
internal sealed class BaseListener
{
    internal static BaseListener SortConfiguration;
}
internal sealed class BridgeListener
{
    internal static BridgeListener ExcludeListener;
}
internal sealed class BroadcasterListener
{
    internal static BroadcasterListener CustomizeListener;
}
internal sealed class CallbackListener
{
    internal static CallbackListener SearchCode;
}
internal sealed class CandidateListener
{
    internal static CandidateListener RestartCode;
}
internal sealed class ClassListener
{
    internal static ClassListener FindListener;
    internal static ClassListener PatchConfiguration;
}
internal sealed class ClientListener
{
    internal static ClientListener DisableConfiguration;
}
internal sealed class CodeListener
{
    internal static CodeListener QueryCode;
    internal static CodeListener CalcCode;
    internal static CodeListener InsertConfiguration;
}
internal sealed class CollectionListener
{
    internal static CollectionListener RemoveConfiguration;
}
internal sealed class ComparatorListener
{
    internal static ComparatorListener RevertCode;
}
internal sealed class ConfigListener
{
    internal static ConfigListener RegisterListener;
}
/// <summary>
/// Being static, each of these nine fields holds one value for the whole application domain; code
/// anywhere in the assembly that reads ConfigurationListener.GetConfiguration sees the same
/// reference.
/// </summary>
internal sealed class ConfigurationListener
{
    internal static ConfigurationListener InterruptCode;
    internal static ConfigurationListener FlushCode;
    internal static ConfigurationListener ForgotCode;
    internal static ConfigurationListener CountCode;
    internal static ConfigurationListener WriteListener;
    internal static ConfigurationListener ConnectListener;
    internal static ConfigurationListener PrintListener;
    internal static ConfigurationListener SetConfiguration;
    internal static ConfigurationListener GetConfiguration;
}
internal sealed class ConnectionListener
{
    internal static ConnectionListener ListConfiguration;
}
internal sealed class ConsumerListener
{
    internal static ConsumerListener ComputeListener;
}
internal sealed class ContainerListener
{
    internal static ContainerListener PublishListener;
}
internal sealed class CreatorListener
{
    internal static CreatorListener FillConfiguration;
}
internal sealed class DatabaseListener
{
    internal static DatabaseListener ValidateListener;
    internal static DatabaseListener ViewConfiguration;
    internal static DatabaseListener CustomizeConfiguration;
}
internal sealed class DescriptorListener
{
    internal static DescriptorListener IncludeConfiguration;
}
internal sealed class DicListener
{
    internal static DicListener RunListener;
}
internal sealed class DispatcherListener
{
    internal static DispatcherListener AwakeConfiguration;
    internal static DispatcherListener ManageConfiguration;
}
internal sealed class ErrorListener
{
    internal static ErrorListener MoveCode;
    internal static ErrorListener LoginListener;
    internal static ErrorListener LogoutListener;
}
internal sealed class EventListener
{
    internal static EventListener ConcatListener;
}
internal sealed class ExceptionListener
{
    internal static ExceptionListener ResolveListener;
}
internal sealed class ExporterListener
{
    internal static ExporterListener FillListener;
}
internal sealed class ExpressionListener
{
    internal static ExpressionListener SetupListener;
}
internal sealed class FacadeListener
{
    internal static FacadeListener CollectCode;
}
internal sealed class FactoryListener
{
    internal static FactoryListener QueryConfiguration;
}
internal sealed class FieldListener
{
    internal static FieldListener WriteConfiguration;
}
internal sealed class FilterListener
{
    internal static FilterListener ReflectListener;
}
internal sealed class GetterListener
{
    internal static GetterListener RateListener;
    internal static GetterListener NewListener;
}
internal sealed class GlobalListener
{
    internal static GlobalListener UpdateCode;
}
internal sealed class HelperListener
{
    internal static HelperListener VisitListener;
}
internal sealed class ImporterListener
{
    internal static ImporterListener ChangeConfiguration;
}
internal sealed class IndexerListener
{
    internal static IndexerListener RunConfiguration;
}
internal sealed class InitializerListener
{
    internal static InitializerListener NewCode;
    internal static InitializerListener SortCode;
    internal static InitializerListener StartListener;
    internal static InitializerListener CalcConfiguration;
}
/// <summary>
/// Eight separate static slots; nothing ties them together, so code that needs one of them set must
/// check that particular field for null.
/// </summary>
internal sealed class InstanceListener
{
    internal static InstanceListener SetListener;
    internal static InstanceListener InsertListener;
    internal static InstanceListener CalcListener;
    internal static InstanceListener AddConfiguration;
    internal static InstanceListener PublishConfiguration;
    internal static InstanceListener PostConfiguration;
    internal static InstanceListener FlushConfiguration;
    internal static InstanceListener StopConfiguration;
}
internal sealed class InterceptorListener
{
    internal static InterceptorListener PatchListener;
}
internal sealed class InterpreterListener
{
    internal static InterpreterListener ForgotConfiguration;
}
internal sealed class InvocationListener
{
    internal static InvocationListener RevertListener;
}
internal sealed class IssuerListener
{
    internal static IssuerListener ManageCode;
    internal static IssuerListener UpdateListener;
    internal static IssuerListener ForgotListener;
}
internal sealed class IteratorListener
{
    internal static IteratorListener CountListener;
}
internal sealed class ListenerListener
{
    internal static ListenerListener PostCode;
}
internal sealed class ManagerListener
{
    internal static ManagerListener StopCode;
    internal static ManagerListener ConnectCode;
}
internal sealed class MapperListener
{
    internal static MapperListener ManageListener;
}
internal sealed class MappingListener
{
    internal static MappingListener CompareConfiguration;
}
internal sealed class MerchantListener
{
    internal static MerchantListener SearchListener;
}
internal sealed class MessageListener
{
    internal static MessageListener NewConfiguration;
}
internal sealed class MethodListener
{
    internal static MethodListener AssetConfiguration;
}
internal sealed class MockListener
{
    internal static MockListener InterruptConfiguration;
}
internal sealed class ModelListener
{
    internal static ModelListener SetupConfiguration;
}
internal sealed class ObjectListener
{
    internal static ObjectListener ValidateCode;
    internal static ObjectListener ListListener;
    internal static ObjectListener DeleteConfiguration;
}
internal sealed class ObserverListener
{
    internal static ObserverListener InstantiateListener;
}
internal sealed class PageListener
{
    internal static PageListener InstantiateCode;
    internal static PageListener LoginConfiguration;
    internal static PageListener ReadConfiguration;
}
internal sealed class ParamListener
{
    internal static ParamListener DefineListener;
    internal static ParamListener CallConfiguration;
    internal static ParamListener OrderConfiguration;
}
internal sealed class ParameterListener
{
    internal static ParameterListener QueryListener;
}
internal sealed class ParamsListener
{
    internal static ParamsListener PrepareListener;
}
internal sealed class ParserListener
{
    internal static ParserListener ResolveConfiguration;
}
internal sealed class PolicyListener
{
    internal static PolicyListener MapConfiguration;
}
internal sealed class PredicateListener
{
    internal static PredicateListener RemoveListener;
    internal static PredicateListener PostListener;
}
internal sealed class PrinterListener
{
    internal static PrinterListener FlushListener;
}
internal sealed class ProccesorListener
{
    internal static ProccesorListener CheckCode;
}
internal sealed class ProcessListener
{
    internal static ProcessListener LogoutConfiguration;
}
internal sealed class ProducerListener
{
    internal static ProducerListener CancelConfiguration;
}
internal sealed class ProductListener
{
    internal static ProductListener InvokeConfiguration;
}
internal sealed class PropertyListener
{
    internal static PropertyListener VisitConfiguration;
}
internal sealed class PrototypeListener
{
    internal static PrototypeListener RateConfiguration;
}
internal sealed class ProxyListener
{
    internal static ProxyListener RestartListener;
}
internal sealed class PublisherListener
{
    internal static PublisherListener CloneConfiguration;
}
internal sealed class QueueListener
{
    internal static QueueListener CreateListener;
}
internal sealed class RecordListener
{
    internal static RecordListener MoveListener;
}
internal sealed class RefListener
{
    internal static RefListener CreateCode;
}
internal sealed class RegListener
{
    internal static RegListener CheckListener;
}
internal sealed class RegistryListener
{
    internal static RegistryListener DestroyCode;
    internal static RegistryListener TestConfiguration;
    internal static RegistryListener VerifyConfiguration;
}
internal sealed class ReponseListener
{
    internal static ReponseListener PopCode;
}
internal sealed class RepositoryListener
{
    internal static RepositoryListener VerifyListener;
}
internal sealed class RequestListener
{
    internal static RequestListener StartCode;
}
internal sealed class ResolverListener
{
    internal static ResolverListener RateCode;
}
internal sealed class RoleListener
{
    internal static RoleListener UpdateConfiguration;
}
internal sealed class RuleListener
{
    internal static RuleListener DeleteListener;
    internal static RuleListener PushConfiguration;
}
internal sealed class RulesListener
{
    internal static RulesListener SelectListener;
}
internal sealed class SchemaListener
{
    internal static SchemaListener SortListener;
}
internal sealed class SerializerListener
{
    internal static SerializerListener CalculateConfiguration;
}
internal sealed class ServerListener
{
    internal static ServerListener InstantiateConfiguration;
}
internal sealed class ServiceListener
{
    internal static ServiceListener ExcludeConfiguration;
}
internal sealed class SetterListener
{
    internal static SetterListener MapListener;
    internal static SetterListener IncludeListener;
}
internal sealed class SingletonListener
{
    internal static SingletonListener PatchCode;
}
internal sealed class SpecificationListener
{
    internal static SpecificationListener DisableListener;
}
internal sealed class StateListener
{
    internal static StateListener MoveConfiguration;
}
internal sealed class StatusListener
{
    internal static StatusListener ConcatCode;
    internal static StatusListener ReflectCode;
}
internal sealed class StrategyListener
{
    internal static StrategyListener DestroyListener;
}
internal sealed class StructListener
{
    internal static StructListener InvokeListener;
}
internal sealed class StubListener
{
    internal static StubListener OrderListener;
}
/// <summary>
/// Same pattern with a single slot, InitConfiguration, which is null until assigned.
/// </summary>
internal sealed class SystemListener
{
    internal static SystemListener InitConfiguration;
}
internal sealed class TagListener
{
    internal static TagListener PopListener;
}
internal sealed class TaskListener
{
    internal static TaskListener AwakeListener;
}
internal sealed class TemplateListener
{
    internal static TemplateListener PushCode;
    internal static TemplateListener ComputeCode;
    internal static TemplateListener PushListener;
}
internal sealed class TestListener
{
    internal static TestListener CompareListener;
}
internal sealed class TokenListener
{
    internal static TokenListener ChangeListener;
}
internal sealed class TokenizerListener
{
    internal static TokenizerListener SelectCode;
}
internal sealed class UtilsListener
{
    internal static UtilsListener EnableConfiguration;
}
internal sealed class ValListener
{
    internal static ValListener ResetListener;
    internal static ValListener AssetListener;
}
internal sealed class WatcherListener
{
    internal static WatcherListener ReadListener;
}
internal sealed class WorkerListener
{
    internal static WorkerListener FillCode;
}
/// <summary>
/// The last holder class follows the same shape with one slot, RegisterConfiguration, which stays
/// null until some code assigns it.
/// </summary>
internal sealed class WriterListener
{
    internal static WriterListener RegisterConfiguration;
}
