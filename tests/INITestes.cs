/*
 * Checks that INI.lerINI and INI.escreveINI find sections and keys case-insensitively, with each
 * test writing to a temporary file that Dispose deletes. xUnit builds a new instance for every
 * Fact, so each test gets its own file.
 */
using System;
using System.IO;
using Xunit;

namespace Controle_de_estoque.Tests
{
    // as regras do módulo INI
    public class INITestes : IDisposable
    {
        private readonly string arquivo = Path.GetTempFileName();

        public void Dispose() => File.Delete(arquivo);

        [Fact]
        public void lerINI_acha_secao_e_chave_sem_diferenciar_maiusculas_e_devolve_vazio_no_que_falta()
        {
            // The spaces around the key and the value should be trimmed away, and an empty value
            // should read as "".
            File.WriteAllText(arquivo, "[Feijão]\r\n Preço_atacado = 6 \r\n[lucro]\r\ndiario=\r\n");

            Assert.Equal("6", INI.lerINI(arquivo, "FEIJÃO", "preço_atacado"));
            Assert.Equal("", INI.lerINI(arquivo, "lucro", "diario"));
            Assert.Equal("", INI.lerINI(arquivo, "Feijão", "diario"));
            Assert.Equal("", INI.lerINI(arquivo, "lucro", "mensal"));
            Assert.Equal("", INI.lerINI(arquivo, "Arroz", "Preço_atacado"));
            // A file that does not exist also gives "" instead of throwing.
            Assert.Equal("", INI.lerINI(arquivo + ".nao", "lucro", "diario"));
        }

        [Fact]
        public void escreveINI_cria_o_que_falta_troca_o_valor_e_deixa_o_resto()
        {
            // The file is deleted first so that escreveINI must create it.
            File.Delete(arquivo);
            INI.escreveINI(arquivo, "lucro", "diario", "5");
            Assert.Equal(new[] { "[lucro]", "diario=5" }, File.ReadAllLines(arquivo));

            File.WriteAllText(arquivo, "[Arroz]\r\nquantidade=10\r\n\r\n[lucro]\r\nmensal=0\r\n");
            INI.escreveINI(arquivo, "ARROZ", "Preço_atacado", "20");
            INI.escreveINI(arquivo, "arroz", "QUANTIDADE", "8");
            INI.escreveINI(arquivo, "Feijão", "valor", "8");
            // A new key goes after the section's last key and before the blank line. The section
            // keeps its own casing, and an unknown section is added at the end.
            Assert.Equal(new[] { "[Arroz]", "quantidade=8", "Preço_atacado=20", "", "[lucro]", "mensal=0", "[Feijão]", "valor=8" },
                File.ReadAllLines(arquivo));
        }
    }
}
