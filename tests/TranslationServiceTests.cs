/*
 * Tests LandaTroCommunicator and TranslationQualityRating against the fixture's translation
 * server. Most calls use the settings held by the ALMETRAServer singleton. The overloads that take
 * a URL and a login are used to send rejected credentials without touching the singleton. Rating
 * tests first register a translation id on the server, because creating a rating for an unknown
 * translation fails.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using MelroBex;
using Xunit;

namespace Tests
{
    [Collection("servers")]
    public class TranslationServiceTests
    {
        StandInServers servers;

        public TranslationServiceTests(StandInServers servers)
        {
            this.servers = servers;
        }

        [Fact]
        public async Task PostsJsonWithBasicAuthToConfiguredServer()
        {
            // The request is serialised to JSON, posted to v1/translate/, and the reply is read
            // back into a ReturnedTranslation. The server prefixes the target locale, giving "[2]
            // Hello world", and counts two words.
            string request = LandaTroCommunicator.ObjectToJSON(new TranslationRequest { sourceContent = "Hello world", sourceLocale = "1", targetLocale = "2" });
            var result = (ReturnedTranslation)LandaTroCommunicator.JSONToObject(await LandaTroCommunicator.PostToWebService("v1/translate/", request), new ReturnedTranslation());

            Assert.Null(result.error);
            Assert.Equal("[2] Hello world", result.translatedText);
            Assert.Equal(2, result.wordCount);
        }

        [Fact]
        public async Task MissingSettingsAndWrongCredentialsFail()
        {
            try
            {
                // Empty credentials give the credentials message. Once Server is also null, the
                // configuration message is reported.
                ALMETRAServer.Instance.Credentials = "";
                var e = await Assert.ThrowsAsync<Exception>(() => LandaTroCommunicator.GetFromWebService("v1/rating/1"));
                Assert.Equal("Missing or invalid ALMETRA server credentials", e.Message);

                ALMETRAServer.Instance.Server = null;
                e = await Assert.ThrowsAsync<Exception>(() => LandaTroCommunicator.PutToWebService("v1/rating", "{}"));
                Assert.Equal("Missing or invalid ALMETRA server configuration", e.Message);
            }
            finally
            {
                // Restores the shared singleton settings even when an assertion fails, since later
                // tests in the collection depend on them.
                servers.UseTranslationServer();
            }

            // The explicit-server overload sends the given login, and a rejected login surfaces as
            // an HttpRequestException that is not wrapped.
            await Assert.ThrowsAsync<HttpRequestException>(() => LandaTroCommunicator.PostToWebService(servers.Translation.Url, "v1/translate/", "{}", "lingo:wrong"));
        }

        [Fact]
        public async Task InstructionForLocale()
        {
            Assert.Equal("Flag a poor translation", await LandaTroCommunicator.GetConsumerInstructionContent("TRANSLATION_RATING_LABEL", "1"));
            // An instruction with no content in a supported locale comes back as an empty string,
            // while an unsupported locale throws.
            Assert.Equal("", await LandaTroCommunicator.GetConsumerInstructionContent("CHAT_GREETING", "1"));

            var e = await Assert.ThrowsAsync<Exception>(() => LandaTroCommunicator.GetConsumerInstructionContent("CHAT_GREETING", "3"));
            Assert.Equal("Locale \"3\" is not supported by consumer", e.Message);

            // Server failures are wrapped in a message that names the instruction, with the
            // HttpRequestException as InnerException.
            e = await Assert.ThrowsAsync<Exception>(() => LandaTroCommunicator.GetConsumerInstructionContent(servers.Translation.Url, "lingo:wrong", "CHAT_GREETING", "1"));
            Assert.Equal("Failed to retrieve instruction \"CHAT_GREETING\" content from server", e.Message);
            Assert.IsType<HttpRequestException>(e.InnerException);
        }

        [Fact]
        public async Task InstructionsForSourceAndTargetLocales()
        {
            // One call fetches the instruction in both locales. The source and target helpers read
            // the same content, and both reject locale 3.
            SourceTargetInstruction both = await LandaTroCommunicator.GetConsumerInstructionForLocales("TRANSLATION_RATING_LABEL", "1", "2");
            Assert.Equal("Flag a poor translation", both.sourceLocaleInstruction.instructionContent);
            Assert.Equal("Schlechte Übersetzung markieren", both.targetLocaleInstruction.instructionContent);

            Assert.Equal("Schlechte Übersetzung markieren", await LandaTroCommunicator.GetConsumerInstructionContentForSourceLocale("TRANSLATION_RATING_LABEL", "2"));
            Assert.Equal("Hallo! Ihre Nachrichten werden übersetzt.", await LandaTroCommunicator.GetConsumerInstructionContentForTargetLocale("CHAT_GREETING", "2", true));
            await Assert.ThrowsAsync<Exception>(() => LandaTroCommunicator.GetConsumerInstructionContentForTargetLocale("CHAT_GREETING", "3", true));
            await Assert.ThrowsAsync<Exception>(() => LandaTroCommunicator.GetConsumerInstructionContentForSourceLocale("CHAT_GREETING", "3"));
        }

        [Fact]
        public async Task RatingIsCreatedUpdatedReadAndDeleted()
        {
            // Registers translation 901 on the server so a rating can be created for it.
            servers.Translation.Translations[901] = new TranslationRequest();
            var rating = new TranslationQualityRating(901, 1);

            // CreateRating stores the returned id in RatingId, which UpdateRating, GetRating and
            // DeleteRating all depend on. UpdateRating also changes the local RatingPoints.
            await rating.CreateRating(1);
            int id = rating.RatingId.Value;
            Assert.Equal(1, servers.Translation.Ratings[id].RatingPoints);

            await rating.UpdateRating(0);
            Assert.Equal(0, servers.Translation.Ratings[id].RatingPoints);
            Assert.Equal(0, rating.RatingPoints);

            TranslationQualityRatingResponse stored = await rating.GetRating();
            Assert.Equal(id, stored.ratingId);
            // The server reports this rating's type name as "Flag".
            Assert.Equal("Flag", stored.ratingTypeName);

            await rating.DeleteRating();
            Assert.False(servers.Translation.Ratings.ContainsKey(id));
        }

        [Fact]
        public async Task ToggleFlagCreatesFlagThenSwitchesIt()
        {
            servers.Translation.Translations[902] = new TranslationRequest();
            var rating = new TranslationQualityRating(902, (int)TRANSLATION_QUALITY_RATING_TYPE_IDS.FLAG_RATING);

            // The first toggle creates a rating with 1 point, since none exists yet. Later toggles
            // switch the same RatingId between 0 and 1.
            await rating.ToggleFlagRating();
            Assert.Equal(1, servers.Translation.Ratings[rating.RatingId.Value].RatingPoints);
            await rating.ToggleFlagRating();
            Assert.Equal(0, servers.Translation.Ratings[rating.RatingId.Value].RatingPoints);
            await rating.ToggleFlagRating();
            Assert.Equal(1, rating.RatingPoints);
        }

        [Fact]
        public async Task RatingErrors()
        {
            var unsaved = new TranslationQualityRating(903, 1);
            // Without a RatingId, update, get and delete all fail, and update reports "Missing or
            // invalid rating ID".
            Assert.Equal("Missing or invalid rating ID", (await Assert.ThrowsAsync<Exception>(() => unsaved.UpdateRating(1))).Message);
            await Assert.ThrowsAsync<Exception>(() => unsaved.GetRating());
            await Assert.ThrowsAsync<Exception>(() => unsaved.DeleteRating());

            // ToggleFlagRating refuses rating type 2 with "Incorrect Rating Type ID".
            var e = await Assert.ThrowsAsync<Exception>(() => new TranslationQualityRating(903, 2).ToggleFlagRating());
            Assert.Equal("Incorrect Rating Type ID", e.Message);

            // Creating a rating for a translation the server does not know fails with a "not
            // found" message.
            e = await Assert.ThrowsAsync<Exception>(() => unsaved.CreateRating(1));
            Assert.Equal("Translation 903 not found", e.Message);
        }
    }
}
