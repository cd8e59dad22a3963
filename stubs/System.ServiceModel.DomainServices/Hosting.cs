// Stand-in for the domain-services library's hosting (namespace System.ServiceModel.DomainServices.Hosting):
// serves each domain service at /{full name with '.' as '-'}.svc/{operation} over HTTP with HttpListener.
// GET runs a query (an IQueryable method) or an [Invoke] method with its arguments from the query string;
// POST .../SubmitChanges takes the change set. Bodies are DataContractSerializer XML; errors are a DomainServiceFault.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Threading;

namespace System.ServiceModel.DomainServices.Hosting
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }

    public sealed class DomainServiceHttpHost : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Type> services;

        public DomainServiceHttpHost(Uri address, IEnumerable<Assembly> assemblies)
        {
            services = assemblies.SelectMany(a => a.GetTypes())
                .Where(t => typeof(DomainService).IsAssignableFrom(t) && t.IsDefined(typeof(EnableClientAccessAttribute), false))
                .ToDictionary(t => t.FullName.Replace('.', '-') + ".svc");
            listener.Prefixes.Add(address.ToString());
        }

        public void Start()
        {
            listener.Start();
            // Requests are accepted one at a time on this single background thread, each handled
            // to its end before the next GetContext, unlike the library's WCF hosting, which can
            // serve calls in parallel.
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    Handle(context);
                }
            }) { IsBackground = true }.Start();
        }

        private void Handle(HttpListenerContext context)
        {
            MemoryStream body;
            int status = 200;
            try
            {
                string[] path = context.Request.Url.AbsolutePath.Trim('/').Split('/');
                Type serviceType;
                if (path.Length != 2 || !services.TryGetValue(path[0], out serviceType))
                    throw new InvalidOperationException("No domain service at " + context.Request.Url.AbsolutePath + ".");
                object result;
                Type resultType;
                Type[] entityTypes = EntityTypes(serviceType);
                using (var service = (DomainService)Activator.CreateInstance(serviceType))
                {
                    if (context.Request.HttpMethod == "POST" && path[1] == "SubmitChanges")
                    {
                        var entries = (List<ChangeSetEntry>)new DataContractSerializer(typeof(List<ChangeSetEntry>), entityTypes).ReadObject(context.Request.InputStream);
                        result = service.Submit(new ChangeSet(entries)).ToList();
                        resultType = typeof(List<ChangeSetEntry>);
                    }
                    else
                    {
                        MethodInfo method = serviceType.GetMethod(path[1]);
                        bool isQuery = method != null && typeof(IQueryable).IsAssignableFrom(method.ReturnType);
                        if (context.Request.HttpMethod != "GET" || method == null || !(isQuery || method.IsDefined(typeof(InvokeAttribute), false)))
                            throw new InvalidOperationException("No operation " + path[1] + " on " + serviceType.Name + ".");
                        object[] args = method.GetParameters().Select(p => Argument(context.Request.QueryString[p.Name], p.ParameterType)).ToArray();
                        try { result = method.Invoke(service, args); }
                        catch (TargetInvocationException ex) { throw ex.InnerException; }
                        resultType = method.ReturnType;
                        if (isQuery)
                        {
                            resultType = typeof(QueryResult<>).MakeGenericType(resultType.GetGenericArguments()[0]);
                            result = Activator.CreateInstance(resultType, result);
                        }
                    }
                }
                body = Serialize(resultType, result, entityTypes);
            }
            catch (Exception ex)
            {
                status = 500;
                body = Serialize(typeof(DomainServiceFault), new DomainServiceFault { ErrorCode = status, ErrorMessage = ex.GetBaseException().Message }, Type.EmptyTypes);
            }
            HttpListenerResponse response = context.Response;
            try
            {
                response.StatusCode = status;
                response.ContentType = "application/xml";
                response.ContentLength64 = body.Length;
                body.WriteTo(response.OutputStream);
            }
            catch (HttpListenerException)
            {
            }
            finally
            {
                response.Close();
            }
        }

        private static object Argument(string value, Type type)
        {
            Type underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || (value.Length == 0 && underlying != typeof(string)))
                return type.IsValueType && underlying == type ? Activator.CreateInstance(type) : null;
            return Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture);
        }

        private static Type[] EntityTypes(Type serviceType)
        {
            return serviceType.GetMethods()
                .Select(m => typeof(IQueryable).IsAssignableFrom(m.ReturnType) && m.ReturnType.IsGenericType ? m.ReturnType.GetGenericArguments()[0] : null)
                .Where(t => t != null).Distinct().ToArray();
        }

        private static MemoryStream Serialize(Type type, object value, Type[] knownTypes)
        {
            var body = new MemoryStream();
            new DataContractSerializer(type, knownTypes).WriteObject(body, value);
            return body;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
