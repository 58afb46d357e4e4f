/*
 * Maps one row of public.notafiscalsimples_item, an item of a simple invoice. Its three virtual steps fill
 * the item from a draft item, set its defaults and apply a document-type parameter record; here they
 * change nothing and return the item they receive, and Ctf_Item specialises them.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;


	/// <summary>
	/// Of the three virtual steps below, the base class changes nothing.
	/// </summary>
	[Table("notafiscalsimples_item", Schema="public")]
	public class notafiscalsimples_item
	{
		/// <summary>
		/// The six key properties form the composite key, in Column Order 0 to 5.
		/// DatabaseGeneratedOption.None means the database supplies none of them, so each must be
		/// set before the row is saved. The tests expect Ctf_Item's transform to copy all six from
		/// the draft item.
		/// </summary>
		[Key()]
		[Column(Order=0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int grupo  {get; set;}

		[Key()]
		[Column(Order=1)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int empresa  {get; set;}

		[Key()]
		[Column(Order=2)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int filial  {get; set;}

		[Key()]
		[Column(Order=3)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int unidade  {get; set;}

		[Key()]
		[Column(Order=4)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int diferenciadorsequencia  {get; set;}

		[Key()]
		[Column(Order=5)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int sequenciaitem  {get; set;}

		public Nullable<System.DateTime> dtinc  {get; set;}

		public int produto  {get; set;}

		public Nullable<int> grupoproduto  {get; set;}

		public Nullable<int> subgrupoproduto  {get; set;}

		/// <summary>
		/// Not nullable here, unlike basepara on the draft item, so a null draft value has to
		/// become a number; the tests expect 0.
		/// </summary>
		public int basepara  {get; set;}

		public Nullable<int> tipocombustivel  {get; set;}

		public Nullable<int> reduzido  {get; set;}

		public Nullable<int> centrocusto  {get; set;}

		public string complementodescricaoproduto  {get; set;}

		public decimal quantidade  {get; set;}

		public Nullable<decimal> valorunitario  {get; set;}

		public Nullable<decimal> valortotal  {get; set;}

		public Nullable<decimal> valordesconto  {get; set;}

		public int tipo  {get; set;}

		public int ratearcentrocusto  {get; set;}

		public decimal valordescontomoedautilizada  {get; set;}

		public int combustivelrefrigeracaopara  {get; set;}

		public int compoesomentecustoacertoviagem  {get; set;}

		/// <summary>
		/// The base returns pNotaItem untouched and ignores both draft arguments. The item is
		/// passed in and returned so that a caller can write item = item.Step(item, ...), as
		/// Program does, whatever instance an override returns.
		/// </summary>
		public virtual notafiscalsimples_item TransformaPreItemEmNotaFiscalSimplesItem(notafiscalsimples_item pNotaItem,
			pre_notafiscalsimples_item prenota_item, pre_notafiscalsimples prenota)
		{
			return pNotaItem;
		}

		/// <summary>
		/// Program and the tests call this step after the transform; the base leaves every field as
		/// it was.
		/// </summary>
		public virtual notafiscalsimples_item atribuiValoresPadrao(notafiscalsimples_item pNotaItem)
		{
			return pNotaItem;
		}

		/// <summary>
		/// pCadVinParamTipDoc may be null: Program passes null, and the tests expect Ctf_Item to
		/// give a value in that case too.
		/// </summary>
		public virtual notafiscalsimples_item atribuiValoresCadVinParamTipDoc(notafiscalsimples_item pNotaItem,
			cadastro_vinculo_parametrotipodocumento pCadVinParamTipDoc)
		{
			return pNotaItem;
		}
	}
}
