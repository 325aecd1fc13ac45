/*
 * Sends JSON requests to the ALMETRA web service and converts data-contract objects to and from
 * JSON. Each HTTP verb has two overloads. One takes the server address and login explicitly. The
 * other first checks the shared ALMETRAServer instance for a non-empty address and credentials,
 * throwing if either is missing, and then delegates. All verbs funnel into AccessWebService, which
 * builds a fresh HttpClient with Basic authentication, sends uri + path and returns the response
 * body as a string. The instruction helpers build query paths, fetch through the explicit GET
 * overload and deserialise with JSONToObject. The single-locale helpers turn an unsupported locale
 * into an exception.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;

namespace MelroBex
{
    /// <summary>
    /// Holds no state of its own; the only shared state is ALMETRAServer.Instance, which the
    /// overloads without an address argument read.
    /// </summary>
    public static class LandaTroCommunicator
    {
        ///<summary>Convert the data contract object to JSON string</summary>
        ///<param name="o">Object to convert</param>
        ///<return>JSON string</return>
        public static string ObjectToJSON(object o)
        {
            // The serializer is built for the runtime type of o, so a derived data contract is
            // written with its own members; a null o throws here.
            var ser = new DataContractJsonSerializer(o.GetType());
            var stream = new MemoryStream();

            ser.WriteObject(stream, o);
            // DataContractJsonSerializer writes UTF-8, so the bytes are decoded as UTF-8; ToArray
            // copies only the written length, not the stream's spare capacity.
            string jsonString = Encoding.UTF8.GetString(stream.ToArray());
            stream.Close();

            return jsonString;
        }

        ///<summary>Convert the JSON string to an object</summary>
        ///<param name="json">JSON string to convert</param>
        ///<param name="o">Emplty object for JSON conversion</param>
        ///<return>Object of the same class with its members filled in with the JSON data</return>
        public static object JSONToObject(string json, object o)
        {
            // Only o's runtime type is used: the deserialised result is a new object that replaces
            // it, so callers must use the return value, cast to their type, rather than the object
            // they passed in.
            var stream = new MemoryStream(Encoding.Unicode.GetBytes(json));

            // JSON de-serializer object
            var deserializer = new DataContractJsonSerializer(o.GetType());

            // Object from JSON string
            o = deserializer.ReadObject(stream);
            stream.Close();

            return o;
        }

        /// <summary>
        /// Default-server overload: validates the shared configuration, then issues a DELETE; the
        /// GET, POST and PUT overloads below repeat the same two checks.
        /// </summary>
        public static async Task<string> DeleteFromWebService(string path)
        {
            // An unset Server, or one that prints as empty, fails here before any network call;
            // Credentials must likewise be non-null and non-empty.
            if (ALMETRAServer.Instance.Server == null || ALMETRAServer.Instance.Server.ToString().Length == 0)
            {
                throw new Exception("Missing or invalid ALMETRA server configuration");
            }
            if (ALMETRAServer.Instance.Credentials == null || ALMETRAServer.Instance.Credentials.Length == 0)
            {
                throw new Exception("Missing or invalid ALMETRA server credentials");
            }

            return await AccessWebService(ALMETRAServer.Instance.Server.ToString(), path, ALMETRAServer.Instance.Credentials, "DELETE");
        }

        /// <summary>
        /// Explicit overload: skips the configuration checks, so a null or empty uri or login
        /// surfaces only as an exception from AccessWebService or HttpClient.
        /// </summary>
        public static async Task<string> DeleteFromWebService(string uri, string path, string login)
        {
            return await AccessWebService(uri, path, login, "DELETE");
        }

        /// <summary>
        /// Same checks as the DELETE overload, then a GET with no body.
        /// </summary>
        public static async Task<string> GetFromWebService(string path)
        {
            if (ALMETRAServer.Instance.Server == null || ALMETRAServer.Instance.Server.ToString().Length == 0)
            {
                throw new Exception("Missing or invalid ALMETRA server configuration");
            }
            if (ALMETRAServer.Instance.Credentials == null || ALMETRAServer.Instance.Credentials.Length == 0)
            {
                throw new Exception("Missing or invalid ALMETRA server credentials");
            }

            return await AccessWebService(ALMETRAServer.Instance.Server.ToString(), path, ALMETRAServer.Instance.Credentials, "GET");
        }

        public static async Task<string> GetFromWebService(string uri, string path, string login)
        {
            return await AccessWebService(uri, path, login, "GET");
        }

        /// <summary>
        /// POST variant: json is passed through untouched and sent as the UTF-8 application/json
        /// body.
        /// </summary>
        public static async Task<string> PostToWebService(string path, string json)
        {
            if (ALMETRAServer.Instance.Server == null || ALMETRAServer.Instance.Server.ToString().Length == 0)
            {
                throw new Exception("Missing or invalid ALMETRA server configuration");
            }
            if (ALMETRAServer.Instance.Credentials == null || ALMETRAServer.Instance.Credentials.Length == 0)
            {
                throw new Exception("Missing or invalid ALMETRA server credentials");
            }

            return await AccessWebService(ALMETRAServer.Instance.Server.ToString(), path, ALMETRAServer.Instance.Credentials, "POST", json);
        }

        public static async Task<string> PostToWebService(string uri, string path, string json, string login)
        {
            return await AccessWebService(uri, path, login, "POST", json);
        }

        /// <summary>
        /// PUT mirrors POST and differs only in the verb.
        /// </summary>
        public static async Task<string> PutToWebService(string path, string json)
        {
            if (ALMETRAServer.Instance.Server == null || ALMETRAServer.Instance.Server.ToString().Length == 0)
            {
                throw new Exception("Missing or invalid ALMETRA server configuration");
            }
            if (ALMETRAServer.Instance.Credentials == null || ALMETRAServer.Instance.Credentials.Length == 0)
            {
                throw new Exception("Missing or invalid ALMETRA server credentials");
            }

            return await AccessWebService(ALMETRAServer.Instance.Server.ToString(), path, ALMETRAServer.Instance.Credentials, "PUT", json);
        }

        public static async Task<string> PutToWebService(string uri, string path, string json, string login)
        {
            return await AccessWebService(uri, path, login, "PUT", json);
        }

        /// <summary>Get JSON data from the ALMETRA Server Web service</summary>
        /// <param name="uri">ALMETRA Server URI</param>
        /// <param name="path">Path of the Web service to access</param>
        /// <param name="login">ALMETRA Server login credentials</param>
        /// <param name="method">HTTP Method used for accessing the Web service (GET, PUT, POST, DELETE)</param>
        /// <param name="json">JSON string with data to send to the Web service, default is empty string</param>
        /// <returns>JSON string</returns>
        private static async Task<string> AccessWebService(string uri, string path, string login, string method, string json = "")
        {
            // A new client is created for each call and disposed in the finally block whether the
            // request succeeds or throws, so no connection state is shared between calls.
            var client = new HttpClient();

            try
            {
                // Basic authentication expects user:password, and login is Base64-encoded as given
                // with no separator added; Encoding.ASCII turns any non-ASCII character into a
                // question mark before encoding.
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes(login)));
                // Asks the server for JSON, which the callers deserialise with JSONToObject.
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                HttpResponseMessage responseMessage;

                // Check the HTTP method
                switch (method.ToUpper())
                {
                    // method is upper-cased first, so "get" and "GET" both match; the default
                    // empty json matters only for POST and PUT.
                    case "DELETE":
                        // Get the web service response
                        responseMessage = await client.DeleteAsync(uri + path);
                        break;

                    case "GET":
                        // Get the web service response
                        responseMessage = await client.GetAsync(uri + path);
                        break;

                    // POST and PUT wrap json as UTF-8 application/json content; an empty json
                    // still sends a request, with an empty body.
                    case "POST":
                        // Get the web service response
                        responseMessage = await client.PostAsync(uri + path, new StringContent(json, Encoding.UTF8, "application/json"));
                        break;

                    case "PUT":
                        // Get the web service response
                        responseMessage = await client.PutAsync(uri + path, new StringContent(json, Encoding.UTF8, "application/json"));
                        break;

                    // Any other verb throws before a request is made, and the finally block still
                    // disposes the client.
                    default:
                        throw new Exception("Malformed server request. Please contact your TalsaTor Representative.");

                }
                // A non-success status such as 404 or 500 throws HttpRequestException here, so
                // callers receive a body only from a 2xx response.
                responseMessage.EnsureSuccessStatusCode();

                // Take the response content
                return await responseMessage.Content.ReadAsStringAsync();

            }
            finally
            {
                if (client != null)
                {
                    client.Dispose();
                }
            }
        }

        /// <summary>
        /// Validates the shared configuration, then fetches one instruction's content for a single
        /// consumer locale.
        /// </summary>
        public static async Task<string> GetConsumerInstructionContent(string instructionType, string consumerLocaleId, bool disableDefault = false)
        {
            if (ALMETRAServer.Instance.Server == null || ALMETRAServer.Instance.Server.ToString().Length == 0)
            {
                throw new Exception("Missing or invalid ALMETRA server configuration");
            }
            if (ALMETRAServer.Instance.Credentials == null || ALMETRAServer.Instance.Credentials.Length == 0)
            {
                throw new Exception("Missing or invalid ALMETRA server credentials");
            }

            return await GetConsumerInstructionContent(ALMETRAServer.Instance.Server.ToString(), ALMETRAServer.Instance.Credentials, instructionType, consumerLocaleId, disableDefault);
        }

        /// <summary>
        /// Returns the instruction text, or an empty string when the server sends none, and throws
        /// when the consumer does not support the locale.
        /// </summary>
        public static async Task<string> GetConsumerInstructionContent(string uri, string login, string instructionType, string consumerLocaleId, bool disableDefault = false)
        {
            Instruction instruction = new Instruction();
            try
            {
                // Booleans format as True or False, so a disableDefault of false appears in the
                // query as disableDefault=False.
                string path = string.Format("com.landatro.entities.consumerhasinstruction/getConsumerHasInstruction/?instructionType={0}&consumerLocaleId={1}&disableDefault={2}",
                    instructionType, consumerLocaleId, disableDefault);

                // Get the JSON string from the ALMETRA server
                string json = await GetFromWebService(uri, path, login);

                // Set the member values from the JSON data
                instruction = JSONToObject(json, instruction) as Instruction ?? throw new Exception("No instruction in the response");
            }
            catch (Exception e)
            {
                // Every failure in the try block, including HTTP errors from
                // EnsureSuccessStatusCode and malformed JSON, is rethrown with this message and
                // the original as InnerException.
                throw new Exception("Failed to retrieve instruction \"" + instructionType + "\" content from server", e);
            }

            // This check sits outside the try, so the unsupported-locale exception reaches the
            // caller unwrapped and can be told apart from a retrieval failure.
            if (!instruction.consumerSupportsLocale)
            {
                throw new Exception("Locale \"" + consumerLocaleId + "\" is not supported by consumer");
            }

            // A supported locale with no content yields "" rather than null.
            return instruction.instructionContent ?? "";
        }

        /// <summary>
        /// Default-server overload that requests the source and target locale instructions in one
        /// call.
        /// </summary>
        public static async Task<SourceTargetInstruction> GetConsumerInstructionForLocales(string instructionType, string consumerSourceLocaleId, string consumerTargetLocaleId,
            bool disableSourceLocaleDefault = false, bool disableTargetLocaleDefault = false)
        {
            if (ALMETRAServer.Instance.Server == null || ALMETRAServer.Instance.Server.ToString().Length == 0)
            {
                throw new Exception("Missing or invalid ALMETRA server configuration");
            }
            if (ALMETRAServer.Instance.Credentials == null || ALMETRAServer.Instance.Credentials.Length == 0)
            {
                throw new Exception("Missing or invalid ALMETRA server credentials");
            }

            return await GetConsumerInstructionForLocales(ALMETRAServer.Instance.Server.ToString(), ALMETRAServer.Instance.Credentials, instructionType,
                consumerSourceLocaleId, consumerTargetLocaleId,
                disableSourceLocaleDefault, disableTargetLocaleDefault);
        }

        /// <summary>
        /// Unlike the single-locale method, returns the whole response and leaves checking of
        /// sourceLocaleSupported and targetLocaleSupported to the caller.
        /// </summary>
        public static async Task<SourceTargetInstruction> GetConsumerInstructionForLocales(string uri, string login, string instructionType, string consumerSourceLocaleId, string consumerTargetLocaleId,
            bool disableSourceLocaleDefault = false, bool disableTargetLocaleDefault = false)
        {
            SourceTargetInstruction instruction = new SourceTargetInstruction();
            try
            {
                // Both locale ids and both flags go into one query; the single-side helpers below
                // pass an empty id and false for the side they do not need.
                string path = string.Format("com.landatro.entities.consumerhasinstruction/getConsumerHasInstructionBySourceAndTargetLocale/?instructionType={0}&consumerSourceLocaleId={1}&consumerTargetLocaleId={2}&disableSourceLocaleDefault={3}&disableTargetLocaleDefault={4}",
                    instructionType, consumerSourceLocaleId, consumerTargetLocaleId, disableSourceLocaleDefault, disableTargetLocaleDefault);

                // Get the JSON string from the ALMETRA server
                string json = await GetFromWebService(uri, path, login);

                // Set the member values from the JSON data
                instruction = JSONToObject(json, instruction) as SourceTargetInstruction ?? throw new Exception("No instruction in the response");
            }
            catch (Exception e)
            {
                // Same wrapping as GetConsumerInstructionContent, so callers see one message for
                // transport, status and parsing failures.
                throw new Exception("Failed to retrieve instruction \"" + instructionType + "\" content from server", e);
            }

            return instruction;
        }

        /// <summary>
        /// Checks the shared configuration, then resolves only the source-side instruction.
        /// </summary>
        public static async Task<string> GetConsumerInstructionContentForSourceLocale(string instructionType, string consumerSourceLocaleId, bool disableSourceLocaleDefault = false)
        {
            if (ALMETRAServer.Instance.Server == null || ALMETRAServer.Instance.Server.ToString().Length == 0)
            {
                throw new Exception("Missing or invalid ALMETRA server configuration");
            }
            if (ALMETRAServer.Instance.Credentials == null || ALMETRAServer.Instance.Credentials.Length == 0)
            {
                throw new Exception("Missing or invalid ALMETRA server credentials");
            }

            return await GetConsumerInstructionContentForSourceLocale(ALMETRAServer.Instance.Server.ToString(), ALMETRAServer.Instance.Credentials, instructionType,
                consumerSourceLocaleId, disableSourceLocaleDefault);
        }

        public static async Task<string> GetConsumerInstructionContentForSourceLocale(string uri, string login, string instructionType, string consumerSourceLocaleId,
            bool disableSourceLocaleDefault = false)
        {
            // The target locale is sent as an empty id with its default flag false, so only the
            // source half of the response is used.
            SourceTargetInstruction instruction = await GetConsumerInstructionForLocales(uri, login, instructionType, consumerSourceLocaleId, "", disableSourceLocaleDefault, false);

            // A response that deserialised as null has already thrown in
            // GetConsumerInstructionForLocales.
            if (!instruction.sourceLocaleSupported)
            {
                // Thrown outside any catch, so it is not wrapped in the retrieval message.
                throw new Exception("Locale \"" + consumerSourceLocaleId + "\" is not supported by consumer");
            }

            // Either nested object may be absent from the JSON, in which case an empty string is
            // returned.
            return instruction?.sourceLocaleInstruction?.instructionContent ?? "";
        }

        /// <summary>
        /// Target-side counterpart of the source-locale helper.
        /// </summary>
        public static async Task<string> GetConsumerInstructionContentForTargetLocale(string instructionType, string consumerTargetLocaleId, bool disableTargetLocaleDefault = false)
        {
            if (ALMETRAServer.Instance.Server == null || ALMETRAServer.Instance.Server.ToString().Length == 0)
            {
                throw new Exception("Missing or invalid ALMETRA server configuration");
            }
            if (ALMETRAServer.Instance.Credentials == null || ALMETRAServer.Instance.Credentials.Length == 0)
            {
                throw new Exception("Missing or invalid ALMETRA server credentials");
            }

            return await GetConsumerInstructionContentForTargetLocale(ALMETRAServer.Instance.Server.ToString(), ALMETRAServer.Instance.Credentials, instructionType,
                consumerTargetLocaleId, disableTargetLocaleDefault);
        }

        public static async Task<string> GetConsumerInstructionContentForTargetLocale(string uri, string login, string instructionType, string consumerTargetLocaleId,
            bool disableTargetLocaleDefault = false)
        {
            // Mirror of the source-side call: the source id is empty and its default flag false,
            // leaving only targetLocaleSupported and targetLocaleInstruction to read.
            SourceTargetInstruction instruction = await GetConsumerInstructionForLocales(uri, login, instructionType, "", consumerTargetLocaleId, false, disableTargetLocaleDefault);

            if (!instruction.targetLocaleSupported)
            {
                throw new Exception("Locale \"" + consumerTargetLocaleId + "\" is not supported by consumer");
            }

            // A missing targetLocaleInstruction or missing content gives an empty string.
            return instruction?.targetLocaleInstruction?.instructionContent ?? "";
        }

    }
}
