/*
 * Offers three Bind overloads: two take service interfaces, and one pairs an instance with an
 * integer port.
 */
using IServer.Browser;
using ZennoLab.CommunicationInterfaces;

namespace IServer.MessagePerformer
{
    public interface IMessagePerformerBinder
    {
        void Bind(IBaseServiceUIConfigurator service);
        void Bind(IBaseService service);
        void Bind(IServer.Browser.IInstance instance, int port);
    }
}
