// Stand-in for Aspose.Email (a paid library that NuGet does not serve here): only the types
// that MainWindow names, empty where nothing calls them.
namespace Aspose.Email.Storage.Pst
{
    public class PersonalStorage { }
}

namespace Aspose.Email.Storage.Mbox
{
    public class MboxrdStorageWriter { }
}

namespace Aspose.Email.Clients.Exchange
{
    public class ExchangeMailboxInfo { }
    public class ExchangeFolderInfo { }
}

namespace Aspose.Email.Clients.Exchange.WebService
{
    public interface IEWSClient { }
}

namespace Aspose.Email.Clients.Smtp
{
    public class SmtpClient { }
}

namespace Aspose.Email.Tools.Search
{
    public class MailQuery { }
}

namespace Aspose.Email.Tools.Verifications
{
    public class EmailValidator { }
}
