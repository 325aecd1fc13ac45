// Stand-in for the translation server: an HTTP server on 127.0.0.1 that checks Basic auth and
// answers the JSON calls the add-in makes. Machine translation is not had here: a translation is
// the source text marked with its target locale ("[2] Hello"). It numbers translations, projects
// and ratings, keeps ratings and instruction texts per locale, and answers errors in the data
// contracts' error members.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using MelroBex;

namespace StandIns
{
    public class TranslationServer : IDisposable
    {
        /// <summary>A stored rating; the flag rating (type 1) is the only type, worth 0 or 1 point.</summary>
        public class Rating
        {
            public int TranslationId;
            public int RatingTypeId;
            public int RatingPoints;
        }

        const string InstructionPath = "com.landatro.entities.consumerhasinstruction/";

        readonly HttpListener _listener = new HttpListener();
        readonly string _authorization;
        int _lastTranslationId;
        int _lastProjectId;
        int _lastRatingId;

        /// <param name="credentials">The "user:password" the server accepts.</param>
        public TranslationServer(string credentials, int port = 0)
        {
            _authorization = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(credentials));
            Url = "http://127.0.0.1:" + (port > 0 ? port : ConnectServer.FreePort()) + "/api/resources/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            _listener.BeginGetContext(Serve, null);
        }

        public string Url { get; }
        /// <summary>The locales it translates between.</summary>
        public HashSet<string> Locales { get; } = new HashSet<string>();
        /// <summary>Instruction texts by locale, then by instruction type; a locale with none is not supported.</summary>
        public Dictionary<string, Dictionary<string, string>> Instructions { get; } = new Dictionary<string, Dictionary<string, string>>();
        public Dictionary<int, TranslationRequest> Translations { get; } = new Dictionary<int, TranslationRequest>();
        public Dictionary<int, Rating> Ratings { get; } = new Dictionary<int, Rating>();

        public void Dispose()
        {
            _listener.Close();
        }

        void Serve(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(result);
                _listener.BeginGetContext(Serve, null);
            }
            catch (Exception)
            {
                return; // closed
            }

            HttpListenerRequest request = context.Request;
            int status = 200;
            object answer = null;
            if (request.Headers["Authorization"] != _authorization)
            {
                status = 401;
            }
            else
            {
                string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                string path = request.Url.AbsolutePath.Substring(new Uri(Url).AbsolutePath.Length);
                lock (this)
                {
                    answer = Answer(request.HttpMethod + " " + path, body, request, ref status);
                }
            }

            byte[] json = Encoding.UTF8.GetBytes(answer == null ? "" : LandaTroCommunicator.ObjectToJSON(answer));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(json, 0, json.Length);
            context.Response.Close();
        }

        object Answer(string call, string body, HttpListenerRequest request, ref int status)
        {
            Match rating = Regex.Match(call, @"^(GET|DELETE) v1/rating/(\d+)$");
            if (rating.Success)
            {
                int ratingId = int.Parse(rating.Groups[2].Value);
                if (!Ratings.ContainsKey(ratingId))
                {
                    status = 404;
                    return new TranslationQualityRatingResponse { error = new TranslationQualityRatingError { id = 404, message = "Rating " + ratingId + " not found" } };
                }
                Rating stored = Ratings[ratingId];
                if (rating.Groups[1].Value == "DELETE")
                {
                    Ratings.Remove(ratingId);
                }
                return RatingResponse(ratingId, stored);
            }

            switch (call)
            {
                case "POST v1/translate/":
                    return Translate((TranslationRequest)LandaTroCommunicator.JSONToObject(body, new TranslationRequest()));
                case "POST v1/rating":
                    var create = (TranslationQualityCreateRatingRequest)LandaTroCommunicator.JSONToObject(body, new TranslationQualityCreateRatingRequest());
                    if (!Translations.ContainsKey(create.translationId))
                    {
                        return RatingError("Translation " + create.translationId + " not found");
                    }
                    return StoreRating(++_lastRatingId, create.translationId, create.ratingTypeId, create.ratingPoints);
                case "PUT v1/rating":
                    var update = (TranslationQualityUpdateRatingRequest)LandaTroCommunicator.JSONToObject(body, new TranslationQualityUpdateRatingRequest());
                    if (!Ratings.ContainsKey(update.ratingId))
                    {
                        return RatingError("Rating " + update.ratingId + " not found");
                    }
                    return StoreRating(update.ratingId, Ratings[update.ratingId].TranslationId, update.ratingTypeId, update.ratingPoints);
                case "GET " + InstructionPath + "getConsumerHasInstruction/":
                    string content = InstructionFor(request.QueryString["consumerLocaleId"], request.QueryString["instructionType"]);
                    return new Instruction { consumerSupportsLocale = content != null, instructionContent = content };
                case "GET " + InstructionPath + "getConsumerHasInstructionBySourceAndTargetLocale/":
                    string source = InstructionFor(request.QueryString["consumerSourceLocaleId"], request.QueryString["instructionType"]);
                    string target = InstructionFor(request.QueryString["consumerTargetLocaleId"], request.QueryString["instructionType"]);
                    return new SourceTargetInstruction
                    {
                        sourceLocaleSupported = source != null,
                        sourceLocaleInstruction = new LocaleInstruction { instructionContent = source },
                        targetLocaleSupported = target != null,
                        targetLocaleInstruction = new LocaleInstruction { instructionContent = target }
                    };
                default:
                    status = 404;
                    return null;
            }
        }

        ReturnedTranslation Translate(TranslationRequest request)
        {
            string failure = string.IsNullOrEmpty(request.sourceContent) ? "No content to translate"
                : !Locales.Contains(request.sourceLocale ?? "") || !Locales.Contains(request.targetLocale ?? "") ? "Unsupported locale pair " + request.sourceLocale + " to " + request.targetLocale
                : null;
            if (failure != null)
            {
                return new ReturnedTranslation { error = new Error { id = 400, message = failure, userMessage = failure } };
            }

            int translationId = ++_lastTranslationId;
            Translations[translationId] = request;
            return new ReturnedTranslation
            {
                translationId = translationId,
                rnResponseProjectId = request.rnResponseProjectId ?? ++_lastProjectId,
                targetLocale = request.targetLocale,
                statusMessage = "Translated",
                translatedText = "[" + request.targetLocale + "] " + request.sourceContent,
                wordCount = Regex.Matches(Regex.Replace(request.sourceContent, "<[^>]*>", " "), @"\w+").Count
            };
        }

        TranslationQualityRatingResponse StoreRating(int ratingId, int translationId, int ratingTypeId, int ratingPoints)
        {
            if (ratingTypeId != 1 || ratingPoints < 0 || ratingPoints > 1)
            {
                return RatingError("Invalid rating: type " + ratingTypeId + ", " + ratingPoints + " points");
            }
            var stored = new Rating { TranslationId = translationId, RatingTypeId = ratingTypeId, RatingPoints = ratingPoints };
            Ratings[ratingId] = stored;
            return RatingResponse(ratingId, stored);
        }

        static TranslationQualityRatingResponse RatingResponse(int ratingId, Rating rating)
        {
            return new TranslationQualityRatingResponse
            {
                ratingId = ratingId,
                ratingPoints = rating.RatingPoints,
                ratingTotalPossiblePoints = 1,
                ratingTypeId = rating.RatingTypeId,
                ratingTypeName = "Flag"
            };
        }

        static TranslationQualityRatingResponse RatingError(string message)
        {
            return new TranslationQualityRatingResponse { error = new TranslationQualityRatingError { id = 400, message = message, userMessage = message } };
        }

        /// <summary>The instruction text for a locale, "" when the locale has others only, null when it has none.</summary>
        string InstructionFor(string locale, string instructionType)
        {
            Dictionary<string, string> texts;
            if (locale == null || !Instructions.TryGetValue(locale, out texts))
            {
                return null;
            }
            string text;
            return texts.TryGetValue(instructionType ?? "", out text) ? text : "";
        }
    }
}
