/*
 * Persists the chosen Situacao list in the current user's registry as one string of ids joined by
 * '|', and reads it back by loading each id through SituacaoBiz. For example, ids 3 and 12 are
 * saved as "3|12"; an empty list is saved as an empty string and reads back as no situations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace MelvaRa.Repository
{
    internal class SituacaoRepository
    {
        private const string regFolder = @"Software\WK Sistemas\PremioAssiduidade";
        private readonly SituacaoBiz situacaoBiz;

        public SituacaoRepository(SituacaoBiz situacaoBiz)
        {
            this.situacaoBiz = situacaoBiz;
        }

        public void Save(IEnumerable<Situacao> situacoes)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(regFolder))
            {
                if (key != null)
                {
                    key.SetValue("Situacoes Premio", ConverteParaString(situacoes));
                }
            }
        }

        private static string ConverteParaString(IEnumerable<Situacao> situacoes)
        {
            return string.Join("|", situacoes.Select(situacao => situacao.Id));
        }

        public IEnumerable<Situacao> Read()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(regFolder))
            {
                if (key == null)
                {
                    // No key means nothing was ever saved, so the result is empty rather than an
                    // error.
                    return new Situacao[] { };
                }

                // Empty when the key exists without the value, which Parse reads as no situations.
                var situacoes = (string)key.GetValue("Situacoes Premio", string.Empty);

                return Parse(situacoes);
            }
        }

        private IEnumerable<Situacao> Parse(string inputSituacoes)
        {
            ICollection<Situacao> situacoes = new List<Situacao>();

            foreach (string situacaoInput in inputSituacoes.Split('|'))
            {
                // Skips blank pieces, such as the single empty piece that comes from splitting an
                // empty string.
                if (string.IsNullOrWhiteSpace(situacaoInput))
                {
                    continue;
                }

                // ushort.Parse throws on a non-numeric piece or on one above 65535, which aborts
                // the whole read.
                situacoes.Add(situacaoBiz.Le(ushort.Parse(situacaoInput)));
            }

            return situacoes;
        }
    }
}
