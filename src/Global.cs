namespace ASP
{
    // The application class that the designer part's ApplicationInstance names.
    public class global_asax : System.Web.HttpApplication
    {
    }
}
