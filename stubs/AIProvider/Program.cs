/*
 * Stand-in for an AI provider's chat-completions API (the OpenAI-style JSON the AI dialogs send).
 * It listens on http://127.0.0.1:<port>/ (usage: AIProvider --port 18080), answers OPTIONS (the
 * AI config page's diagnosis) with 204, and answers a POST with a reply composed from the request's
 * messages: the system prompt's first line as a heading, then the user message's lines as a numbered
 * list. Token counts come from the texts (one per CJK character, one per other word); the reply is cut
 * at max_tokens. It is no language model: it only lets the program's AI calls run end to end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace AIProviderStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int i = Array.IndexOf(args, "--port");
            int port = i >= 0 && i + 1 < args.Length ? int.Parse(args[i + 1]) : 18080;
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("AI provider stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try { Handle(ctx); }
                catch (Exception ex) { Write(ctx.Response, 500, Error(ex.Message)); }
            }
        }

        private static void Handle(HttpListenerContext ctx)
        {
            HttpListenerRequest req = ctx.Request;
            if (req.HttpMethod == "OPTIONS")
            {
                ctx.Response.AddHeader("Allow", "OPTIONS, POST");
                Write(ctx.Response, 204, null);
                return;
            }
            if (req.HttpMethod != "POST")
            {
                Write(ctx.Response, 405, Error("Method not allowed"));
                return;
            }

            JsonNode body;
            using (var reader = new System.IO.StreamReader(req.InputStream, Encoding.UTF8))
            {
                try { body = JsonNode.Parse(reader.ReadToEnd()); }
                catch (JsonException ex) { Write(ctx.Response, 400, Error("Invalid JSON: " + ex.Message)); return; }
            }
            JsonArray messages = body?["messages"] as JsonArray;
            if (messages == null || messages.Count == 0)
            {
                Write(ctx.Response, 400, Error("messages is required"));
                return;
            }

            var texts = messages.Select(m => new { Role = (string)m?["role"] ?? "user", Content = (string)m?["content"] ?? "" }).ToList();
            string system = texts.Where(m => m.Role == "system").Select(m => m.Content).FirstOrDefault() ?? "";
            string user = texts.Where(m => m.Role == "user").Select(m => m.Content).LastOrDefault() ?? "";
            var reply = new StringBuilder();
            string heading = system.Split('\n').Select(l => l.Trim()).FirstOrDefault(l => l.Length > 0);
            if (heading != null)
            {
                reply.AppendLine(heading);
            }
            int n = 0;
            foreach (string line in user.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0))
            {
                reply.AppendLine(++n + ". " + line);
            }

            string content = reply.ToString().TrimEnd();
            string finish = "stop";
            int maxTokens = body["max_tokens"] != null ? (int)body["max_tokens"] : 0;
            if (maxTokens > 0 && CountTokens(content) > maxTokens)
            {
                content = string.Concat(Tokens(content).Take(maxTokens).Select(t => t.Value));
                finish = "length";
            }
            int promptTokens = texts.Sum(m => CountTokens(m.Content));
            int completionTokens = CountTokens(content);

            var answer = new JsonObject
            {
                ["id"] = "chatcmpl-" + Guid.NewGuid().ToString("N"),
                ["object"] = "chat.completion",
                ["created"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                ["model"] = (string)body["model"] ?? "",
                ["choices"] = new JsonArray(new JsonObject
                {
                    ["index"] = 0,
                    ["message"] = new JsonObject { ["role"] = "assistant", ["content"] = content },
                    ["finish_reason"] = finish
                }),
                ["usage"] = new JsonObject
                {
                    ["prompt_tokens"] = promptTokens,
                    ["completion_tokens"] = completionTokens,
                    ["total_tokens"] = promptTokens + completionTokens
                }
            };
            Write(ctx.Response, 200, answer.ToJsonString());
        }

        // A token is one CJK character or one run of other non-space characters, with the spaces before it.
        private static IEnumerable<Match> Tokens(string text)
        {
            return Regex.Matches(text, @"\s*([\u3000-\u9fff\uff00-\uffef]|[^\s\u3000-\u9fff\uff00-\uffef]+)").Cast<Match>();
        }

        private static int CountTokens(string text)
        {
            return Tokens(text).Count();
        }

        private static string Error(string message)
        {
            return new JsonObject { ["error"] = new JsonObject { ["message"] = message, ["type"] = "invalid_request_error" } }.ToJsonString();
        }

        private static void Write(HttpListenerResponse response, int status, string json)
        {
            response.StatusCode = status;
            if (json != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(json);
                response.ContentType = "application/json; charset=utf-8";
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            response.Close();
        }
    }
}
