/*
 * Checks assorted support helpers: combinatorial enumerators, the expression tokenizer, the two
 * encryption services, zip creation, exception policies, version parsing and message resources.
 * The tests share no state; only the zip test touches the disk, and it removes its temporary
 * folder in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using Ionic.Zip;
using Quavilio.Support;
using Quavilio.Support.CodeDomExpessionParser;
using Quavilio.Support.CodeDomExpressionParser;
using Quavilio.Support.Combinatorial;
using Xunit;

namespace Quavilio.Tests
{
	public class SupportTests
	{
		/// <summary>
		/// Each selection is an object array; joining its items into one string lets a whole
		/// enumeration compare against a list of strings.
		/// </summary>
		static List<string> All(System.Collections.IEnumerable selections)
		{
			return selections.Cast<object[]>().Select(s => string.Concat(s)).ToList();
		}

		[Fact]
		public void Combinations_AndPermutations_Enumerate()
		{
			// Four items taken two at a time give 4·3/2 = 6 combinations, in the order of the
			// input.
			Assert.Equal(new[] { "ab", "ac", "ad", "bc", "bd", "cd" }, All(new Combinations(new[] { "a", "b", "c", "d" }, 2)));
			// Asking for more items than exist yields nothing rather than an error.
			Assert.Empty(All(new Combinations(new List<string> { "a" }, 2)));
			// 3! = 6 permutations, in lexicographic order.
			Assert.Equal(new[] { "123", "132", "213", "231", "312", "321" }, All(new Permutations(new[] { 1, 2, 3 })));
			// Permutations also accept an enumerator; two items give 2 orders.
			Assert.Equal(2, All(new Permutations(new List<char> { 'x', 'y' }.GetEnumerator())).Count);
		}

		[Fact]
		public void Tokenizer_YieldsTypedTokens()
		{
			// The input mixes identifiers, binary and unary minus, a quoted string, logical
			// operators and a long literal inside brackets.
			var tokenizer = new Tokenizer("a-1 >= -2.5 && !(b == \"x y\") | f[3L]");
			var tokens = new List<Token>();
			// NullToken marks the end of the input.
			for (var t = tokenizer.GetNextToken(); t != Token.NullToken; t = tokenizer.GetNextToken())
				tokens.Add(t);
			// Quotes are dropped from the string and the L suffix from the long.
			Assert.Equal(new[] { "a", "-", "1", ">=", "-", "2.5", "&&", "!", "(", "b", "==", "x y", ")", "|", "f", "[", "3", "]" }, tokens.Select(t => t.Text));
			Assert.Equal(TokenType.Identifier, tokens[0].Type);
			// A minus after an identifier is binary; after >= (tokens[4]) it is unary.
			Assert.Equal(TokenPriority.PlusMinus, tokens[1].Priority);
			// Literals are parsed to typed values: 1 as int, 2.5 as double, 3L as long.
			Assert.Equal(1, tokens[2].ParsedObject);
			Assert.Equal(TokenPriority.UnaryMinus, tokens[4].Priority);
			Assert.Equal(2.5, tokens[5].ParsedObject);
			Assert.Equal(TokenPriority.And, tokens[6].Priority);
			Assert.Equal(TokenPriority.Not, tokens[7].Priority);
			Assert.Equal(TokenType.OpenParens, tokens[8].Type);
			Assert.Equal(TokenType.Primitive, tokens[11].Type);
			Assert.Equal(TokenPriority.Or, tokens[13].Priority);
			Assert.Equal(3L, tokens[16].ParsedObject);
			Assert.Equal(TokenType.CloseBracket, tokens[17].Type);
			// A number running straight into letters is rejected.
			Assert.Throws<ArgumentException>(() => new Tokenizer("12ab").GetNextToken());
			// after an indexed element a minus subtracts
			var indexed = new Tokenizer("f[3]-1");
			// Consumes f, [, 3 and ], so the fifth token is the minus.
			for (int i = 0; i < 4; i++)
				indexed.GetNextToken();
			Assert.Equal(TokenPriority.PlusMinus, indexed.GetNextToken().Priority);
		}

		[Fact]
		public void Crypto_AndSimpleCryptoService_RoundTrip()
		{
			// Both services must give back exactly what they encrypted; Crypto also offers Base64
			// text with a chosen encoding, which keeps the umlauts.
			var crypto = new Crypto(Crypto.OutlookSyncClientKey, Crypto.OutlookSyncClientIV);
			var hex = crypto.Encrypt("Geheimes Kennwort");
			Assert.NotEqual("Geheimes Kennwort", hex);
			Assert.Equal("Geheimes Kennwort", crypto.Decrypt(hex));
			Assert.Equal("Grüße", crypto.DecryptFromBase64String(crypto.EncryptToBase64String("Grüße", Encoding.UTF8), Encoding.UTF8));
			// GetHash gives a fixed lowercase hex digest, 32 digits here.
			Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Crypto.GetHash("abc"));

			var cipher = SimpleCryptoService.EncryptBytes(Encoding.UTF8.GetBytes("Hallo Welt"), "geheim12");
			Assert.Equal("Hallo Welt", Encoding.UTF8.GetString(SimpleCryptoService.DecryptBytes(cipher, "geheim12")));
			// any bytes come back unchanged, not only valid UTF-8
			var bytes = new byte[] { 0x00, 0xFF, 0xFE, 0x80, 0x81, 0xC3, 0x28, 0x01, 0x02, 0x03 };
			Assert.Equal(bytes, SimpleCryptoService.DecryptBytes(SimpleCryptoService.EncryptBytes(bytes, "geheim12"), "geheim12"));
			// generated keys keep their random bits: they do not collapse to '?' (about half of all characters before)
			var keys = string.Concat(Enumerable.Range(0, 50).Select(i => SimpleCryptoService.GenerateKey()));
			Assert.True(keys.Count(c => c == '?') < 40);
		}

		[Fact]
		public void Zip_CreateFile_HoldsFilesAndFolders()
		{
			// A unique folder name keeps repeated runs apart.
			var dir = Path.Combine(Path.GetTempPath(), "ziptest" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(dir, "sub"));
			try
			{
				File.WriteAllText(Path.Combine(dir, "a.txt"), "A");
				File.WriteAllText(Path.Combine(dir, "sub", "b.txt"), "B");
				var zipPath = Path.Combine(dir, "out.zip");
				// The list holds a file, a folder and a path that does not exist; the missing path
				// is expected to add nothing and not to fail.
				Quavilio.Support.Data.Zip.CreateFile(new List<string> { Path.Combine(dir, "a.txt"), Path.Combine(dir, "sub"), Path.Combine(dir, "fehlt") }, zipPath);
				using (var zip = ZipFile.Read(zipPath))
				{
					// A file inside a folder keeps its path relative to the folder's parent,
					// sub/b.txt; folder entries are left out of the check.
					Assert.Equal(new[] { "a.txt", "sub/b.txt" }, zip.Entries.Where(e => !e.IsDirectory).Select(e => e.FileName).OrderBy(n => n));
					var ms = new MemoryStream();
					zip["sub/b.txt"].Extract(ms);
					Assert.Equal("B", Encoding.UTF8.GetString(ms.ToArray()));
				}
			}
			finally
			{
				// Deletes the folder and the zip even when an assertion failed.
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void ExceptionHandling_FollowsConfiguredPolicy()
		{
			var ex = new InvalidOperationException("Fehler");
			// Protokollieren handles the exception without throwing; Weiterleiten rethrows the
			// same instance, by static call and through an instance alike.
			ExceptionHandling.HandleException(ex, "Protokollieren");
			Assert.Same(ex, Assert.Throws<InvalidOperationException>(() => ExceptionHandling.HandleException(ex, "Weiterleiten")));
			Assert.Same(ex, Assert.Throws<InvalidOperationException>(() => new ExceptionHandling("Weiterleiten").HandleException(ex)));
			// The third argument true keeps Weiterleiten from throwing.
			ExceptionHandling.HandleException(ex, "Weiterleiten", true);

			// An unknown policy name throws a configuration error that quotes the name and wraps a
			// ConfigurationException.
			var config = Assert.Throws<ConfigurationErrorsException>(() => ExceptionHandling.HandleException(ex, "Unbekannt"));
			Assert.Contains("'Unbekannt'", config.Message);
			Assert.IsAssignableFrom<ConfigurationException>(config.InnerException);
			Assert.Throws<ConfigurationErrorsException>(() => new ExceptionHandling("Unbekannt").HandleException(ex));
		}

		[Fact]
		public void QuavilioVersion_ParseAndCompare()
		{
			// Six parts: ToString shows the first four and the text tag, ToLongVersion all of
			// them.
			var v = QuavilioVersion.Parse("1.2.3.4.5.beta");
			Assert.Equal("1.2.3.4 - beta", v.ToString());
			Assert.Equal("1.2.3.4.5.beta", v.ToLongVersion());
			// Parts compare as numbers one by one: in the third part 10 > 9 decides before the
			// fourth is looked at.
			Assert.True(QuavilioVersion.Parse("1.2.10") > QuavilioVersion.Parse("1.2.9.99"));
			Assert.True(QuavilioVersion.Parse("1.2.3.4") < QuavilioVersion.Parse("1.2.3.5"));
			// Parts after the fourth do not count for equality.
			Assert.True(QuavilioVersion.Parse("1.2.3.4.7") == QuavilioVersion.Parse("1.2.3.4.8"));
			// a version without build equals one with a build, and hashes alike
			Assert.Equal(QuavilioVersion.Parse("1.8.16"), QuavilioVersion.Parse("1.8.16.4"));
			Assert.Equal(QuavilioVersion.Parse("1.8.16").GetHashCode(), QuavilioVersion.Parse("1.8.16.4").GetHashCode());
			// A non-numeric part is a format error.
			Assert.Throws<FormatException>(() => QuavilioVersion.Parse("1.x"));
		}

		[Fact]
		public void MessageEntry_GetMessageFrom_ReadsResources()
		{
			Assert.Equal("Der Datensatz wurde nicht gefunden.", MessageEntry.GetMessageFrom(MessageType.EntityNotFound));
			// Every MessageType must have a non-empty resource text; the type name labels the
			// failing value.
			foreach (MessageType type in Enum.GetValues(typeof(MessageType)))
				Assert.False(string.IsNullOrEmpty(MessageEntry.GetMessageFrom(type)), type.ToString());
		}
	}
}
